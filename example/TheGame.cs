/*
 * Builds the scene "TheGame" in code. Register hands Build to SceneManager, and each LoadScene
 * runs it on an emptied scene before any script's Awake or Start, so every field set here is in
 * place by then. Build hangs the texts and lands on one tagged canvas in a fixed order, and wires
 * the scripts to them and to the icon prefabs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The scene "TheGame" as the editor holds it: its objects, components, tags and fields. No art.
/// </summary>
public static class TheGame
{
    public static void Register()
    {
        SceneManager.Register("TheGame", Build);
    }

    static void Build()
    {
        GameObject canvas = new GameObject("Canvas");
        canvas.tag = "Canvas";

        GameObject topUI = Child("TopUI", canvas);
        StartingCalcs calcs = new GameObject("Game Manager").AddComponent<StartingCalcs>();
        calcs.PercZion = Text("PercZion", topUI);
        calcs.PercArcadia = Text("PercArcadia", topUI);
        calcs.ResultText = Text("ResultText", canvas);
        calcs.ResultText2 = Text("ResultText2", canvas);

        // Program and the tests read these texts only by a name made of code and word: GL with
        // Wealth gives GLWealthValue, and Money with GL gives MoneyValueTextGL.
        foreach (string country in new[] { "GL", "BBL" })
        {
            foreach (string score in new[] { "Wealth", "Health", "Industry", "Dev" })
            {
                Text(country + score + "Value", canvas);
            }
            foreach (string resource in new[] { "Money", "Brain", "Food", "Fuel" })
            {
                Text(resource + "ValueText" + country, canvas);
            }
        }

        // The lands come after the texts here; ObjectHierarchy puts them first.
        GameObject arcadiaLand = Child("GibberishLand", canvas);
        arcadiaLand.AddComponent<ArcadiaCalculations>();
        arcadiaLand.AddComponent<Collider2D>();
        // Program puts the pointer on a land's position to drop there, and at (0, 0, 0), away from
        // both lands, for a miss.
        arcadiaLand.transform.position = new Vector3(600, 300, 0);

        GameObject zionLand = Child("BlaBlaLand", canvas);
        zionLand.AddComponent<ZionCalculations>();
        zionLand.AddComponent<Collider2D>();
        zionLand.transform.position = new Vector3(200, 300, 0);

        TransmitFromZion zion = new GameObject("Zion").AddComponent<TransmitFromZion>();
        zion.MoneyBBL = Prefab("MoneyBBL", "BitCoin");
        zion.BrainBBL = Prefab("BrainBBL", "Brain");
        zion.FoodBBL = Prefab("FoodBBL", "Food");
        zion.FuelBBL = Prefab("FuelBBL", "Fuel");

        TransmitFromArcadia arcadia = new GameObject("Arcadia").AddComponent<TransmitFromArcadia>();
        arcadia.MoneyGL = Prefab("MoneyGL", "BitCoinGL");
        arcadia.BrainGL = Prefab("BrainGL", "BrainGL");
        arcadia.FoodGL = Prefab("FoodGL", "FoodGL");
        arcadia.FuelGL = Prefab("FuelGL", "FuelGL");

        ObjectHierarchy hierarchy = new GameObject("Hierarchy").AddComponent<ObjectHierarchy>();
        hierarchy.Land1 = arcadiaLand;
        hierarchy.Land2 = zionLand;
        hierarchy.TopUI = topUI;

        // LoadScene calls Awake, then Start, in the order the objects were made, so Restart's
        // script goes last.
        new GameObject("Restart").AddComponent<Restart>();
    }

    static GameObject Child(string name, GameObject parent)
    {
        GameObject child = new GameObject(name);
        // Each child goes last among its parent's children, so the order of the calls in Build is
        // the canvas's drawing order, first to last.
        child.transform.SetParent(parent.transform, false);
        return child;
    }

    static Text Text(string name, GameObject parent)
    {
        return Child(name, parent).AddComponent<Text>();
    }

    // A resource icon: a collider and the tag the lands look for.
    static GameObject Prefab(string name, string tag)
    {
        // This object is in no scene, so Find and LoadScene pass it by, while Instantiate still
        // copies its tag and collider.
        GameObject icon = GameObject.Prefab(name);
        icon.tag = tag;
        icon.AddComponent<Collider2D>();
        return icon;
    }
}
