using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job of the game, through the scripts on the scene "TheGame" and the moves as the example
/// makes them, then the rules the jobs rest on.
/// </summary>
public class GameTests
{
    static readonly string[] Resources = { "Money", "Brain", "Food", "Fuel" };
    // The score each resource's gain is keyed on, by the resource's place above.
    static readonly string[] Scores = { "Wealth", "Health", "Industry", "Dev" };
    const string ArcadiaOver = "Arcadia's sources are finished. Poeple died. Yor are doomed. Game Over!!";
    const string ZionOver = "Zion's sources are finished. Poeple died. Yor are doomed. Game Over!!";

    readonly StartingCalcs calcs;

    public GameTests()
    {
        calcs = Load();
    }

    // A new run of the game.
    static StartingCalcs Load()
    {
        Time.timeScale = 1;
        TheGame.Register();
        SceneManager.LoadScene("TheGame");
        return GameObject.Find("Game Manager").GetComponent<StartingCalcs>();
    }

    static int Value(string resource, string country)
    {
        return int.Parse(Program.Shown(resource + "ValueText" + country));
    }

    static float Score(string country, string score)
    {
        return float.Parse(Program.Shown(country + score + "Value"));
    }

    // What the texts show: the balance figures, the messages and each country's resources.
    static string Board()
    {
        string board = Program.Shown("PercZion") + "|" + Program.Shown("PercArcadia") + "|" + Program.Shown("ResultText") + "|" + Program.Shown("ResultText2");
        foreach (string resource in Resources)
        {
            board += "|" + Value(resource, "BBL") + "|" + Value(resource, "GL");
        }
        return board;
    }

    static void AssertDeal()
    {
        Assert.StartsWith("Share resources between countries", Program.Shown("ResultText"));
        foreach (string resource in Resources)
        {
            Assert.Equal(110, Value(resource, "BBL") + Value(resource, "GL"));
        }
    }

    // Each shown score is the mean of its two shown resources.
    static void AssertScores(string country)
    {
        Assert.Equal((Value("Money", country) + Value("Food", country)) / 2f, Score(country, "Wealth"));
        Assert.Equal((Value("Brain", country) + Value("Food", country)) / 2f, Score(country, "Health"));
        Assert.Equal((Value("Money", country) + Value("Fuel", country)) / 2f, Score(country, "Industry"));
        Assert.Equal((Value("Brain", country) + Value("Fuel", country)) / 2f, Score(country, "Dev"));
    }

    // Both balance figures are shown, and as they stand after the last change.
    void AssertBalanceFigures()
    {
        string zion = Program.Shown("PercZion");
        string arcadia = Program.Shown("PercArcadia");
        calcs.PercantageCalculations();
        Assert.Equal(zion, Program.Shown("PercZion"));
        Assert.Equal(arcadia, Program.Shown("PercArcadia"));
        int.Parse(zion);
        int.Parse(arcadia);
    }

    static int Gain(float score)
    {
        return score < 45 ? 5 : score <= 55 ? 10 : 15;
    }

    // Sends the resource from one country to the other's land and checks what the transfer did.
    void AssertTransfer(string sender, string resource, string message, string icon)
    {
        string from = sender == "zion" ? "BBL" : "GL";
        string to = sender == "zion" ? "GL" : "BBL";
        int sent = Value(resource, from);
        int received = Value(resource, to);
        int gain = Gain(Score(to, Scores[Array.IndexOf(Resources, resource)]));

        Program.Send(sender, resource.ToLower(), false);

        Assert.Equal(sent - 10, Value(resource, from));
        Assert.Equal(received + gain, Value(resource, to));
        AssertScores("BBL");
        AssertScores("GL");
        AssertBalanceFigures();
        Assert.NotNull(GameObject.Find(icon));
        Time.Pass(0.1f);
        Assert.Null(GameObject.Find(icon));
        Time.Pass(1);
        Assert.StartsWith(message, Program.Shown("ResultText"));
    }

    // On a new deal, sends money from the country until its money runs out; a deal that ends with equal balance
    // figures, whose verdict then stands in ResultText2, is dealt again.
    static void SendAllMoney(string country, string code)
    {
        for (int deal = 0; deal < 20; deal++)
        {
            Load();
            // A deal gives at most 80, and each send takes 10.
            for (int move = 0; move < 8 && Value("Money", code) > 0; move++)
            {
                Program.Send(country, "money", false);
                Time.Pass(0.2f);
            }
            if (Program.Shown("PercZion") != Program.Shown("PercArcadia"))
            {
                return;
            }
        }
    }

    [Fact]
    public void StartDealsAndShowsScoresAndBalanceFigures()
    {
        AssertDeal();
        foreach (string resource in Resources)
        {
            Assert.Contains(Value(resource, "BBL"), new[] { 30, 40, 50, 60, 70 });
        }
        AssertScores("BBL");
        AssertScores("GL");
        AssertBalanceFigures();
    }

    [Fact]
    public void LandsAreDrawnFirst()
    {
        Transform canvas = GameObject.FindGameObjectWithTag("Canvas").transform;
        Assert.Equal("BlaBlaLand", canvas.GetChild(0).gameObject.name);
        Assert.Equal("GibberishLand", canvas.GetChild(1).gameObject.name);
    }

    [Theory]
    [InlineData("Money", "Zion make bitcoin help to Arcadia", "BitCoin")]
    [InlineData("Brain", "Zion sent some Brain Power to Arcadia", "Brain")]
    [InlineData("Food", "Zion sent some Food to Arcadia", "Food")]
    [InlineData("Fuel", "Zion sent some Fuel to Arcadia", "Fuel")]
    public void ZionSendsToArcadia(string resource, string message, string icon)
    {
        AssertTransfer("zion", resource, message, icon);
        Assert.Equal(0, GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt);
    }

    [Theory]
    [InlineData("Money", "Arcadia make bitcoin help to Zion", "BitCoinGL")]
    [InlineData("Brain", "Arcadia sent some Brain Power to Zion", "BrainGL")]
    [InlineData("Food", "Arcadia sent some Food to Zion", "FoodGL")]
    [InlineData("Fuel", "Arcadia sent some Fuel to Zion", "FuelGL")]
    public void ArcadiaSendsToZion(string resource, string message, string icon)
    {
        AssertTransfer("arcadia", resource, message, icon);
        Assert.Equal(0, GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt);
    }

    [Fact]
    public void DropOffTheLandSendsNothing()
    {
        string before = Board();

        Program.Send("zion", "brain", true);
        Assert.Null(GameObject.Find("Brain"));
        Program.Send("arcadia", "food", true);
        Assert.Null(GameObject.Find("FoodGL"));

        Assert.Equal(before, Board());
    }

    [Fact]
    public void EqualBalanceFiguresGiveAVerdict()
    {
        calcs.GLWealthValue = Score("BBL", "Wealth");
        calcs.GLHealthValue = Score("BBL", "Health");
        calcs.GLIndustryValue = Score("BBL", "Industry");
        calcs.GLDevValue = Score("BBL", "Dev");

        calcs.PercantageCalculations();

        Assert.Equal(Program.Shown("PercZion"), Program.Shown("PercArcadia"));
        Assert.StartsWith("You ", Program.Shown("ResultText2"));

        // All scores at 50 give both countries 100, the absolute balance the intro text names.
        foreach (string score in Scores)
        {
            typeof(StartingCalcs).GetField("GL" + score + "Value").SetValue(calcs, 50f);
            typeof(StartingCalcs).GetField("BBL" + score + "Value", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(calcs, 50f);
        }
        calcs.PercantageCalculations();
        Assert.Equal("100", Program.Shown("PercZion"));
        Assert.Equal("You make an absolute balance in the world.", Program.Shown("ResultText2"));
    }

    [Fact]
    public void ResourceRunningOutEndsTheGame()
    {
        SendAllMoney("arcadia", "GL");
        Assert.Equal(ArcadiaOver, Program.Shown("ResultText2"));
        Assert.Equal(0, Time.timeScale);

        SendAllMoney("zion", "BBL");
        Assert.Equal(ZionOver, Program.Shown("ResultText2"));
    }

    [Fact]
    public void RestartDealsAfresh()
    {
        SendAllMoney("arcadia", "GL");

        GameObject.Find("Restart").GetComponent<Restart>().RestartGame();

        Assert.Equal(1, Time.timeScale);
        AssertDeal();
    }

    // Rules the jobs rest on.

    [Theory]
    [InlineData(44, 5)]
    [InlineData(45, 10)]
    [InlineData(55, 10)]
    [InlineData(56, 15)]
    [InlineData(100, 0)]
    public void TransferGainFollowsReceiversScore(float score, int gain)
    {
        calcs.GLWealthValue = score;
        float before = calcs.MoneyValGL;

        calcs.TransmitMoneyFromBBL();

        Assert.Equal(before + gain, calcs.MoneyValGL);
    }

    [Fact]
    public void BalanceFigureOfSortedScores()
    {
        // Sorted: 50, 50, 60, 60.
        calcs.GLWealthValue = 60;
        calcs.GLHealthValue = 50;
        calcs.GLIndustryValue = 60;
        calcs.GLDevValue = 50;

        calcs.PercantageCalculations();

        Assert.Equal("61", Program.Shown("PercArcadia"));
    }
}
