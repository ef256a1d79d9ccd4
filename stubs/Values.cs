// Stands in for the Unity engine: plain values, the pointer, random numbers and rounding.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public static readonly Quaternion identity = new Quaternion();
    }

    public static class Input
    {
        // Where the host put the pointer.
        public static Vector3 mousePosition;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // min included, max excluded.
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Mathf
    {
        public static int RoundToInt(float f)
        {
            return (int)System.Math.Round(f);
        }
    }

    public class HideInInspector : System.Attribute
    {
    }
}
