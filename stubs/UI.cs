// Stands in for the Unity engine: a UI text, which here only holds its string.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }
}
