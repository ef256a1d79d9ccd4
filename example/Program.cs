using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part: loads "TheGame", passes on the player's moves read one a line from standard
/// input, lets 1 s of game time pass after each and prints the board.
/// </summary>
public static class Program
{
    static readonly string[] Resources = { "money", "brain", "food", "fuel" };
    static readonly string[] Scores = { "wealth", "health", "industry", "dev" };

    static void Main()
    {
        TheGame.Register();
        SceneManager.LoadScene("TheGame");
        PrintBoard(true);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 1 && words[0] == "restart")
            {
                GameObject.Find("Restart").GetComponent<Restart>().RestartGame();
            }
            else if ((words.Length == 2 || words.Length == 3 && words[2] == "miss")
                && (words[0] == "zion" || words[0] == "arcadia") && Array.IndexOf(Resources, words[1]) >= 0)
            {
                Send(words[0], words[1], words.Length == 3);
            }
            else
            {
                Console.WriteLine("Moves: zion <resource>, zion <resource> miss, arcadia <resource>, arcadia <resource> miss, restart");
                Console.WriteLine("       (resource: money, brain, food or fuel)");
                continue;
            }
            Time.Pass(1);
            PrintBoard(words[0] == "restart");
        }
    }

    /// <summary>
    /// The sender's button, the drag onto the other land (and off again for a miss) and the drop. The
    /// scripts get these calls by name, as the engine's event triggers and physics messages do.
    /// </summary>
    public static void Send(string country, string resource, bool miss)
    {
        MonoBehaviour sender = GameObject.Find(country == "zion" ? "Zion" : "Arcadia").GetComponent<MonoBehaviour>();
        GameObject land = GameObject.Find(country == "zion" ? "GibberishLand" : "BlaBlaLand");
        MonoBehaviour landScript = land.GetComponent<MonoBehaviour>();

        Message(sender, "Make" + Capitalized(resource));
        // The new icon is the canvas's last child.
        Transform canvas = GameObject.FindGameObjectWithTag("Canvas").transform;
        Collider2D icon = canvas.GetChild(canvas.childCount - 1).gameObject.GetComponent<Collider2D>();

        Input.mousePosition = land.transform.position;
        Message(sender, "Dragging");
        Message(landScript, "OnTriggerEnter2D", icon);
        if (miss)
        {
            Input.mousePosition = new Vector3(0, 0, 0);
            Message(sender, "Dragging");
            Message(landScript, "OnTriggerExit2D", icon);
        }
        Message(sender, "DragEnd");
    }

    static void Message(MonoBehaviour script, string method, params object[] args)
    {
        script.GetType().GetMethod(method).Invoke(script, args);
    }

    // The word as the scripts' names spell it: money as Money.
    static string Capitalized(string word)
    {
        return char.ToUpper(word[0]) + word.Substring(1);
    }

    // The text that the named object shows.
    public static string Shown(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    static void PrintBoard(bool loaded)
    {
        PrintCountry("Zion", "BBL", "PercZion");
        PrintCountry("Arcadia", "GL", "PercArcadia");
        Console.WriteLine("ResultText:  " + Shown("ResultText"));
        Console.WriteLine("ResultText2: " + Shown("ResultText2"));
        Console.WriteLine(Time.timeScale == 0 ? "Time is frozen." : "Time runs.");
        if (loaded)
        {
            Transform canvas = GameObject.FindGameObjectWithTag("Canvas").transform;
            string[] children = new string[canvas.childCount];
            for (int i = 0; i < children.Length; i++)
            {
                children[i] = canvas.GetChild(i).gameObject.name;
            }
            Console.WriteLine("Canvas, drawn first to last: " + string.Join(", ", children));
        }
        Console.WriteLine();
    }

    static void PrintCountry(string country, string code, string balance)
    {
        string line = country.PadRight(8);
        foreach (string resource in Resources)
        {
            line += " " + resource + " " + Shown(Capitalized(resource) + "ValueText" + code);
        }
        line += " |";
        foreach (string score in Scores)
        {
            line += " " + score + " " + Shown(code + Capitalized(score) + "Value");
        }
        Console.WriteLine(line + " | balance " + Shown(balance));
    }
}
