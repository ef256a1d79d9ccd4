/*
 * Runs a two-country resource-balancing game in which each side holds four resource amounts and
 * four derived scores, each score being half of one resource plus half of another. Awake finds the
 * UI text objects and rolls the opening amounts. Start writes those amounts, reads them back and
 * shows the scores and balance figures. Each Transmit method moves one resource from one side to
 * the other. It then calls GLReCalculate, BBLReCalculate and PercantageCalculations in that order,
 * because the balance reads the score fields the two recalculations refresh. ResultText carries
 * transfer messages and ResultText2 carries end-of-game messages through FinishingTexts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StartingCalcs : MonoBehaviour
{
    /// <summary>
    /// Text objects that show the GL side's four derived scores, found by name in Awake.
    /// </summary>
    private GameObject GLWealthVal;
    private GameObject GLHealthVal;
    private GameObject GLIndustryVal;
    private GameObject GLDevVal;

    /// <summary>
    /// Text objects that show the GL side's four resource amounts; Start and GLReCalculate write
    /// into them.
    /// </summary>
    private GameObject MoneyTextGL;
    private GameObject BrainTextGL;
    private GameObject FoodTextGL;
    private GameObject FuelTextGL;

    [HideInInspector]
    public float GLWealthValue;
    [HideInInspector]
    public float GLHealthValue;
    [HideInInspector]
    public float GLIndustryValue;
    [HideInInspector]
    public float GLDevValue;
    [HideInInspector]
    public float MoneyValGL;
    [HideInInspector]
    public float BrainValGL;
    [HideInInspector]
    public float FoodValGL;
    [HideInInspector]
    public float FuelValGL;

    /// <summary>
    /// BBL counterparts of the GL text objects, scores and amounts above; unlike the GL values they
    /// are private.
    /// </summary>
    private GameObject BBLWealthVal;
    private GameObject BBLHealthVal;
    private GameObject BBLIndustryVal;
    private GameObject BBLDevVal;

    private GameObject MoneyTextBBL;
    private GameObject BrainTextBBL;
    private GameObject FoodTextBBL;
    private GameObject FuelTextBBL;

    private float BBLWealthValue;
    private float BBLHealthValue;
    private float BBLIndustryValue;
    private float BBLDevValue;
    private float MoneyValBBL;
    private float BrainValBBL;
    private float FoodValBBL;
    private float FuelValBBL;

    /// <summary>
    /// Opening BBL amounts for money, brain, food and fuel, rolled once in Awake; the GL side gets
    /// 110 minus each.
    /// </summary>
    private float RanNum1;
    private float RanNum2;
    private float RanNum3;
    private float RanNum4;

    /// <summary>
    /// Rounded balance figures for each side, written by PercantageCalculations.
    /// </summary>
    public Text PercZion;
    public Text PercArcadia;
    /// <summary>
    /// ResultText shows the instructions and the per-transfer messages, while ResultText2 shows win
    /// or game-over messages through FinishingTexts.
    /// </summary>
    public Text ResultText;
    public Text ResultText2;
    /// <summary>
    /// Message set by the last transfer or game-over check; it is shared across methods, so it
    /// keeps its old value when a transfer matches no band.
    /// </summary>
    private string finText;

    private void Awake()
    {
        ResultText.text = "Share resources between countries and reach to absolute balance between them. \nFor absolute balance two countries need to be 100 in balance.";

        // Random.Range with int arguments excludes the upper bound, so each roll is 3 to 7 times
        // 10, giving 30 to 70. The GL side then gets 40 to 80, and each resource totals 110 across
        // both sides.
        RanNum1 = Random.Range(3, 8) * 10;
        RanNum2 = Random.Range(3, 8) * 10;
        RanNum3 = Random.Range(3, 8) * 10;
        RanNum4 = Random.Range(3, 8) * 10;

        // GameObject.Find returns only active objects, so these UI objects must be active when
        // Awake runs; Awake precedes Start, so the lookups are ready before any text is written.
        GLWealthVal = GameObject.Find("GLWealthValue");
        GLHealthVal = GameObject.Find("GLHealthValue");
        GLIndustryVal = GameObject.Find("GLIndustryValue");
        GLDevVal = GameObject.Find("GLDevValue");

        MoneyTextGL = GameObject.Find("MoneyValueTextGL");
        BrainTextGL = GameObject.Find("BrainValueTextGL");
        FoodTextGL = GameObject.Find("FoodValueTextGL");
        FuelTextGL = GameObject.Find("FuelValueTextGL");

        BBLWealthVal = GameObject.Find("BBLWealthValue");
        BBLHealthVal = GameObject.Find("BBLHealthValue");
        BBLIndustryVal = GameObject.Find("BBLIndustryValue");
        BBLDevVal = GameObject.Find("BBLDevValue");

        MoneyTextBBL = GameObject.Find("MoneyValueTextBBL");
        BrainTextBBL = GameObject.Find("BrainValueTextBBL");
        FoodTextBBL = GameObject.Find("FoodValueTextBBL");
        FuelTextBBL = GameObject.Find("FuelValueTextBBL");
    }


    // Start is called before the first frame update
    void Start()
    {
        // Each rolled amount is a multiple of 10, so its float text is a plain whole number that
        // int.Parse below can read back.
        MoneyTextBBL.GetComponent<Text>().text = RanNum1.ToString();
        BrainTextBBL.GetComponent<Text>().text = RanNum2.ToString();
        FoodTextBBL.GetComponent<Text>().text = RanNum3.ToString();
        FuelTextBBL.GetComponent<Text>().text = RanNum4.ToString();

        MoneyTextGL.GetComponent<Text>().text = (110 - RanNum1).ToString();
        BrainTextGL.GetComponent<Text>().text = (110 - RanNum2).ToString();
        FoodTextGL.GetComponent<Text>().text = (110 - RanNum3).ToString();
        FuelTextGL.GetComponent<Text>().text = (110 - RanNum4).ToString();

        // The amounts are read back from the text just written, so the stored values and the
        // displayed text start out equal.
        MoneyValGL = int.Parse(MoneyTextGL.GetComponent<Text>().text);
        BrainValGL = int.Parse(BrainTextGL.GetComponent<Text>().text);
        FoodValGL = int.Parse(FoodTextGL.GetComponent<Text>().text);
        FuelValGL = int.Parse(FuelTextGL.GetComponent<Text>().text);

        // Each resource feeds two scores: money feeds wealth and industry, brain feeds health and
        // development, food feeds wealth and health, fuel feeds industry and development. Float
        // division keeps halves; for example, money 40 and food 70 give wealth 20 + 35 = 55.
        GLWealthValue = (MoneyValGL / 2) + (FoodValGL / 2);
        GLHealthValue = (BrainValGL / 2) + (FoodValGL / 2);
        GLIndustryValue = (MoneyValGL / 2) + (FuelValGL / 2);
        GLDevValue = (BrainValGL / 2) + (FuelValGL / 2);

        GLWealthVal.GetComponent<Text>().text = GLWealthValue.ToString();
        GLHealthVal.GetComponent<Text>().text = GLHealthValue.ToString();
        GLIndustryVal.GetComponent<Text>().text = GLIndustryValue.ToString();
        GLDevVal.GetComponent<Text>().text = GLDevValue.ToString();

        // For Zion & BBL
        MoneyValBBL = int.Parse(MoneyTextBBL.GetComponent<Text>().text);
        // The BBL side repeats the same steps; its text came straight from RanNum.
        BrainValBBL = int.Parse(BrainTextBBL.GetComponent<Text>().text);
        FoodValBBL = int.Parse(FoodTextBBL.GetComponent<Text>().text);
        FuelValBBL = int.Parse(FuelTextBBL.GetComponent<Text>().text);

        // Because the two sides' amounts sum to 110, each pair of opposite scores also sums to 110
        // at the start. For example, BBL money 70 and food 40 give wealth 55, while GL money 40
        // and food 70 give 55 too.
        BBLWealthValue = (MoneyValBBL / 2) + (FoodValBBL / 2);
        BBLHealthValue = (BrainValBBL / 2) + (FoodValBBL / 2);
        BBLIndustryValue = (MoneyValBBL / 2) + (FuelValBBL / 2);
        BBLDevValue = (BrainValBBL / 2) + (FuelValBBL / 2);

        BBLWealthVal.GetComponent<Text>().text = BBLWealthValue.ToString();
        BBLHealthVal.GetComponent<Text>().text = BBLHealthValue.ToString();
        BBLIndustryVal.GetComponent<Text>().text = BBLIndustryValue.ToString();
        BBLDevVal.GetComponent<Text>().text = BBLDevValue.ToString();

        // For Percentages
        PercantageCalculations();
    }

    // For both countries.
    public void GLReCalculate()
    {
        // Recomputes the GL scores from the current amounts; nothing limits the amounts, so they
        // can drop below zero before the check at the end.
        GLWealthValue = (MoneyValGL / 2) + (FoodValGL / 2);
        GLHealthValue = (BrainValGL / 2) + (FoodValGL / 2);
        GLIndustryValue = (MoneyValGL / 2) + (FuelValGL / 2);
        GLDevValue = (BrainValGL / 2) + (FuelValGL / 2);

        GLWealthVal.GetComponent<Text>().text = GLWealthValue.ToString();
        GLHealthVal.GetComponent<Text>().text = GLHealthValue.ToString();
        GLIndustryVal.GetComponent<Text>().text = GLIndustryValue.ToString();
        GLDevVal.GetComponent<Text>().text = GLDevValue.ToString();

        // Writes the amounts back to the resource texts, which Start set only once.
        MoneyTextGL.GetComponent<Text>().text = MoneyValGL.ToString();
        BrainTextGL.GetComponent<Text>().text = BrainValGL.ToString();
        FoodTextGL.GetComponent<Text>().text = FoodValGL.ToString();
        FuelTextGL.GetComponent<Text>().text = FuelValGL.ToString();

        // Any GL resource at zero or below ends the game. Time.timeScale 0 freezes scaled time, so
        // the WaitForSeconds in a pending FinishingTempText does not complete until RestartGame in
        // Restart sets it back to 1.
        if(MoneyValGL <= 0 || BrainValGL <= 0 || FoodValGL <= 0 || FuelValGL <= 0)
        {
            finText = "Arcadia's sources are finished. Poeple died. Yor are doomed. Game Over!!";
            FinishingTexts(finText);
            Time.timeScale = 0;
        }
    }

    /// <summary>
    /// Mirror of GLReCalculate for the BBL side, with the same formulas and the same zero-or-below
    /// check.
    /// </summary>
    public void BBLReCalculate()
    {
        //For Zion and BBL
        BBLWealthValue = (MoneyValBBL / 2) + (FoodValBBL / 2);
        BBLHealthValue = (BrainValBBL / 2) + (FoodValBBL / 2);
        BBLIndustryValue = (MoneyValBBL / 2) + (FuelValBBL / 2);
        BBLDevValue = (BrainValBBL / 2) + (FuelValBBL / 2);

        BBLWealthVal.GetComponent<Text>().text = BBLWealthValue.ToString();
        BBLHealthVal.GetComponent<Text>().text = BBLHealthValue.ToString();
        BBLIndustryVal.GetComponent<Text>().text = BBLIndustryValue.ToString();
        BBLDevVal.GetComponent<Text>().text = BBLDevValue.ToString();

        MoneyTextBBL.GetComponent<Text>().text = MoneyValBBL.ToString();
        BrainTextBBL.GetComponent<Text>().text = BrainValBBL.ToString();
        FoodTextBBL.GetComponent<Text>().text = FoodValBBL.ToString();
        FuelTextBBL.GetComponent<Text>().text = FuelValBBL.ToString();

        // This check posts its message without changing Time.timeScale.
        if (MoneyValBBL <= 0 || BrainValBBL <= 0 || FoodValBBL <= 0 || FuelValBBL <= 0)
        {
            finText = "Zion's sources are finished. Poeple died. Yor are doomed. Game Over!!";
            FinishingTexts(finText);
        }
    }

    // Percentage Calculations 
    public void PercantageCalculations()
    {
        // Each multiplier defaults to 1 and stays 1 when its ratio is 2 or more, or when the
        // largest score is 50 or below or above 100.
        float PercTemp1 = 1;
        float PercTemp2 = 1;
        float PercTemp3 = 1;
        float PercTemp4 = 1;

        // Copies are sorted ascending so index 0 is the smallest score and index 3 the largest;
        // the fields keep their wealth, health, industry and development order.
        float[] TempArcadia = new float[4] { GLWealthValue, GLHealthValue, GLIndustryValue, GLDevValue };
        float[] TempZion = new float[4] { BBLWealthValue, BBLHealthValue, BBLIndustryValue, BBLDevValue };

        System.Array.Sort(TempZion);
        System.Array.Sort(TempArcadia);

        // Sorting does not change the sum, so these totals equal the sums of the four score
        // fields.
        float arcadiaSum = TempArcadia[0] + TempArcadia[1] + TempArcadia[2] + TempArcadia[3];
        float zionSum = TempZion[0] + TempZion[1] + TempZion[2] + TempZion[3];

        // When the largest-to-smallest ratio is under 2, the largest score's band of 10 picks the
        // multiplier, from 1.5 for (50, 60] up to 3.5 for (90, 100].
        if ((TempArcadia[3] / TempArcadia[0]) < 2 && (TempArcadia[3] > 50) && (TempArcadia[3] <= 60))
        {
            PercTemp1 = 1.5f;
        }
        else if ((TempArcadia[3] / TempArcadia[0]) < 2 && (TempArcadia[3] > 60) && (TempArcadia[3] <= 70))
        {
            PercTemp1 = 2;
        }
        else if ((TempArcadia[3] / TempArcadia[0]) < 2 && (TempArcadia[3] > 70) && (TempArcadia[3] <= 80))
        {
            PercTemp1 = 2.5f;
        }
        else if ((TempArcadia[3] / TempArcadia[0]) < 2 && (TempArcadia[3] > 80) && (TempArcadia[3] <= 90))
        {
            PercTemp1 = 3;
        }
        else if ((TempArcadia[3] / TempArcadia[0]) < 2 && (TempArcadia[3] > 90) && (TempArcadia[3] <= 100))
        {
            PercTemp1 = 3.5f;
        }

        // For Arcadia
        if ((TempArcadia[2] / TempArcadia[1]) < 2 && (TempArcadia[3] > 50) && (TempArcadia[3] <= 60))
        {
            PercTemp2 = 1.5f;
        }
        else if ((TempArcadia[2] / TempArcadia[1]) < 2 && (TempArcadia[3] > 60) && (TempArcadia[3] <= 70))
        {
            PercTemp2 = 2;
        }
        else if ((TempArcadia[2] / TempArcadia[1]) < 2 && (TempArcadia[3] > 70) && (TempArcadia[3] <= 80))
        {
            PercTemp2 = 2.5f;
        }
        else if ((TempArcadia[2] / TempArcadia[1]) < 2 && (TempArcadia[3] > 80) && (TempArcadia[3] <= 90))
        {
            PercTemp2 = 3;
        }
        else if ((TempArcadia[2] / TempArcadia[1]) < 2 && (TempArcadia[3] > 90) && (TempArcadia[3] <= 100))
        {
            PercTemp2 = 3.5f;
        }

        // For Zion
        if ((TempZion[3] / TempZion[0]) < 2 && TempZion[3] > 50 && TempZion[3] <= 60)
        {
            PercTemp3 = 1.5f;
        }
        else if ((TempZion[3] / TempZion[0]) < 2 && TempZion[3] > 60 && TempZion[3] <= 70)
        {
            PercTemp3 = 2;
        }
        else if ((TempZion[3] / TempZion[0]) < 2 && TempZion[3] > 70 && TempZion[3] <= 80)
        {
            PercTemp3 = 2.5f;
        }
        else if ((TempZion[3] / TempZion[0]) < 2 && TempZion[3] > 80 && TempZion[3] <= 90)
        {
            PercTemp3 = 3;
        }
        else if ((TempZion[3] / TempZion[0]) < 2 && TempZion[3] > 90 && TempZion[3] <= 100)
        {
            PercTemp3 = 3.5f;
        }

        if ((TempZion[2] / TempZion[1]) < 2 && TempZion[3] > 50 && TempZion[3] <= 60)
        {
            PercTemp4 = 1.5f;
        }
        else if ((TempZion[2] / TempZion[1]) < 2 && TempZion[3] > 60 && TempZion[3] <= 70)
        {
            PercTemp4 = 2;
        }
        else if ((TempZion[2] / TempZion[1]) < 2 && TempZion[3] > 70 && TempZion[3] <= 80)
        {
            PercTemp4 = 2.5f;
        }
        else if ((TempZion[2] / TempZion[1]) < 2 && TempZion[3] > 80 && TempZion[3] <= 90)
        {
            PercTemp4 = 3;
        }
        else if ((TempZion[2] / TempZion[1]) < 2 && TempZion[3] > 90 && TempZion[3] <= 100)
        {
            PercTemp4 = 3.5f;
        }

        // Balance is the score sum divided by the two weighted ratios. If all four scores are 50,
        // both ratios are 1 and both multipliers are 1, giving 200 / 2 = 100. If all four are 60,
        // the multipliers are 1.5, giving 240 / 3 = 80. With scores 20, 30, 60 and 80, the ratios
        // are 4 and 2, so both multipliers stay 1, giving 190 / 6, which rounds to 32.
        var arcadiaBalance = arcadiaSum / ((TempArcadia[3] / TempArcadia[0]) * PercTemp1 + (TempArcadia[2] / TempArcadia[1]) * PercTemp2);
        var zionBalance = zionSum / ((TempZion[3] / TempZion[0]) * PercTemp3 + (TempZion[2] / TempZion[1]) * PercTemp4);

        // Mathf.RoundToInt rounds a value ending in .5 to the nearest even integer.
        PercArcadia.text = Mathf.RoundToInt(arcadiaBalance).ToString();
        PercZion.text = Mathf.RoundToInt(zionBalance).ToString();
      
        // Checking if the country is balance or not. Also Levers to win the game.
        if (Mathf.RoundToInt(arcadiaBalance) == Mathf.RoundToInt(zionBalance) && Mathf.RoundToInt(arcadiaBalance) == 100)
        {
            FinishingTexts("You make an absolute balance in the world.");
        }
        else if (Mathf.RoundToInt(arcadiaBalance) == Mathf.RoundToInt(zionBalance) && Mathf.RoundToInt(arcadiaBalance) > 100)
        {
            FinishingTexts("You bring balance to the world. Although it is not an absolute balance.");
        }
        else if (Mathf.RoundToInt(arcadiaBalance) == Mathf.RoundToInt(zionBalance) && Mathf.RoundToInt(arcadiaBalance) < 100)
        {
            FinishingTexts("You bring balance to the world. Although it is not an absolute balance.");
        }
    }
    /// <summary>
    /// Every end-of-game text goes through here, so a later call replaces an earlier one. For
    /// example, a balance message from PercantageCalculations can overwrite a game-over message
    /// written by a recalculation during the same transfer.
    /// </summary>
    public void FinishingTexts(string Result)
    {
        ResultText2.text = Result; //Final Result text.
    }

    /// <summary>
    /// The transmission text shows at once, and the transfer's outcome replaces it a second later.
    /// </summary>
    private IEnumerator FinishingTempText(string myText)
    {
        yield return new WaitForSeconds(1);
        ResultText.text = myText;
    }

    /// <summary>
    /// Sets ResultText as soon as the coroutine starts; the wait after it changes nothing else.
    /// </summary>
    IEnumerator TransmissionText(string ResText)
    {
        ResultText.text = ResText;
        yield return new WaitForSeconds(1);
    }

    #region Zion Sents Resources to Arcadia
    // Sending Money
    public void TransmitMoneyFromBBL()
    {
        // Started before FinishingTempText, so the transfer label shows first and the outcome
        // replaces it a second later. If another transfer starts within that second, the older
        // delayed message can land after the newer label.
        StartCoroutine(TransmissionText("Money Transmission from Zion to Arcadia"));

        // The band comes from the receiver's wealth score before this transfer. Below 45 adds 5,
        // 45 to 55 adds 10, and above 55 but below 100 adds 15. A score of 0 or less, or 100 or
        // more, adds nothing and leaves finText as it was. For example, GL wealth 50 gives GL
        // money +10.
        if (GLWealthValue > 0 && GLWealthValue <45)
        {
            MoneyValGL = MoneyValGL + 5;
            finText = "Zion make bitcoin help to Arcadia but some of coins went to somebody's pocket. Shame!";
        }
        else if (GLWealthValue >= 45 && GLWealthValue <= 55)
        {
            MoneyValGL = MoneyValGL + 10;
            finText = "Zion make bitcoin help to Arcadia and people of Arcadia are thankful to Zion.";
        }
        else if (GLWealthValue >55 && GLWealthValue <100)
        {
            MoneyValGL = MoneyValGL + 15;
            finText = "Zion make bitcoin help to Arcadia and Arcadia made even profit from it. Zion is a bit jealous.";
        }

        // The sender loses 10 whatever the band, so a transfer into a side scoring below 45
        // removes more than it delivers.
        MoneyValBBL = MoneyValBBL - 10;

        // Both sides are recomputed before the balance, because PercantageCalculations reads the
        // score fields these refresh.
        GLReCalculate();
        BBLReCalculate();

        PercantageCalculations();
        StartCoroutine(FinishingTempText(finText));
    }

    // Sending Brain
    public void TransmitBrainFromBBL()
    {
        StartCoroutine(TransmissionText("Brain Power Transmission from Zion to Arcadia"));

        // Brain transfers are judged on the receiver's health score, with the same bands as money.
        if (GLHealthValue > 0 && GLHealthValue < 45)
        {
            BrainValGL = BrainValGL + 5;
            finText = "Zion sent some Brain Power to Arcadia. But they died cause of sickness. Sick country!";
        }
        else if (GLHealthValue >= 45 && GLHealthValue <= 55)
        {
            BrainValGL = BrainValGL + 10;
            finText = "Zion sent some Brain Power to Arcadia.";
        }
        else if (GLHealthValue > 55 && GLHealthValue < 100)
        {
            BrainValGL = BrainValGL + 15;
            finText = "Zion sent some Brain Power to Arcadia. Arcadia feels smarter!";
        }

        // BrainValBBL can drop to zero or below here, and BBLReCalculate then posts Zion's
        // game-over text.
        BrainValBBL = BrainValBBL - 10;

        GLReCalculate();
        BBLReCalculate();

        PercantageCalculations();
        StartCoroutine(FinishingTempText(finText));
    }

    // Sending Food
    public void TransmitFoodFromBBL()
    {
        StartCoroutine(TransmissionText("Food Transmission from Zion to Arcadia"));

        // Food transfers are judged on the receiver's industry score, with the same bands.
        if (GLIndustryValue > 0 && GLIndustryValue < 45)
        {
            FoodValGL = FoodValGL + 5;
            finText = "Zion sent some Food to Arcadia. But they got rotten. Pfff!";
        }
        else if (GLIndustryValue >= 45 && GLIndustryValue <= 55)
        {
            FoodValGL = FoodValGL + 10;
            finText = "Zion sent some Food to Arcadia.";
        }
        else if (GLIndustryValue > 55 && GLIndustryValue < 100)
        {
            FoodValGL = FoodValGL + 15;
            finText = "Zion sent some Food to Arcadia. And Arcadia produced even more food. Hard workers!";
        }

        FoodValBBL = FoodValBBL - 10;

        GLReCalculate();
        BBLReCalculate();

        PercantageCalculations();
        StartCoroutine(FinishingTempText(finText));
    }

    // Sending Fuel
    public void TransmitFuelFromBBL()
    {
        StartCoroutine(TransmissionText("Fuel Transmission from Zion to Arcadia"));

        // Fuel transfers are judged on the receiver's development score, with the same bands.
        if (GLDevValue > 0 && GLDevValue < 45)
        {
            FuelValGL = FuelValGL + 5;
            finText = "Zion sent some Fuel to Arcadia. They went to black market. Dark!";
        }
        else if (GLDevValue >= 45 && GLDevValue <= 55)
        {
            FuelValGL = FuelValGL + 10;
            finText = "Zion sent some Fuel to Arcadia.";
        }
        else if (GLDevValue > 55 && GLDevValue < 100)
        {
            FuelValGL = FuelValGL + 15;
            finText = "Zion sent some Fuel to Arcadia. They made a rocket. Wow!";
        }

        FuelValBBL = FuelValBBL - 10;

        GLReCalculate();
        BBLReCalculate();

        PercantageCalculations();
        StartCoroutine(FinishingTempText(finText));
    }
    #endregion
    #region Arcadia Sents Resources to Zion 
    // Sending Money
    public void TransmitMoneyFromGL()
    {
        // Arcadia-to-Zion transfers mirror the Zion-to-Arcadia ones with the sides swapped;
        // DragEnd in TransmitFromArcadia calls these.
        StartCoroutine(TransmissionText("Money Transmission from Arcadia to Zion"));

        // Uses the BBL wealth score as it stood before this transfer.
        if (BBLWealthValue > 0 && BBLWealthValue < 45)
        {
            MoneyValBBL = MoneyValBBL + 5;
            finText = "Arcadia make bitcoin help to Zion but some of coins went to somebody's pocket. Shame!";
        }
        else if (BBLWealthValue >= 45 && BBLWealthValue <= 55)
        {
            MoneyValBBL = MoneyValBBL + 10;
            finText = "Arcadia make bitcoin help to Zion and people of Zion are thankful to Arcadia.";
        }
        else if (BBLWealthValue > 55 && BBLWealthValue < 100)
        {
            MoneyValBBL = MoneyValBBL + 15;
            finText = "Arcadia make bitcoin help to Zion and Zion made even profit from it. Arcadia is a bit jealous.";
        }

        // GL money drops by 10; if it reaches zero or below, GLReCalculate ends the game and
        // freezes time.
        MoneyValGL = MoneyValGL - 10;

        GLReCalculate();
        BBLReCalculate();

        PercantageCalculations();
        StartCoroutine(FinishingTempText(finText));
    }

    // Sending Brain
    public void TransmitBrainFromGL()
    {
        StartCoroutine(TransmissionText("Brain Power Transmission from Arcadia to Zion"));

        // Uses the BBL health score, with the same bands.
        if (BBLHealthValue > 0 && BBLHealthValue < 45)
        {
            BrainValBBL = BrainValBBL + 5;
            finText = "Arcadia sent some Brain Power to Zion. But they died cause of sickness. Sick country!";
        }
        else if (BBLHealthValue >= 45 && BBLHealthValue <= 55)
        {
            BrainValBBL = BrainValBBL + 10;
            finText = "Arcadia sent some Brain Power to Zion.";
        }
        else if (BBLHealthValue > 55 && BBLHealthValue < 100)
        {
            BrainValBBL = BrainValBBL + 15;
            finText = "Arcadia sent some Brain Power to Zion. Zion feels smarter!";
        }

        BrainValGL = BrainValGL - 10;

        GLReCalculate();
        BBLReCalculate();

        PercantageCalculations();
        StartCoroutine(FinishingTempText(finText));
    }

    // Sending Food
    public void TransmitFoodFromGL()
    {
        StartCoroutine(TransmissionText("Food Transmission from Arcadia to Zion"));

        // Uses the BBL industry score, with the same bands.
        if (BBLIndustryValue > 0 && BBLIndustryValue < 45)
        {
            FoodValBBL = FoodValBBL + 5;
            finText = "Arcadia sent some Food to Zion. But they got rotten. Pfff!";
        }
        else if (BBLIndustryValue >= 45 && BBLIndustryValue <= 55)
        {
            FoodValBBL = FoodValBBL + 10;
            finText = "Arcadia sent some Food to Zion.";
        }
        else if (BBLIndustryValue > 55 && BBLIndustryValue < 100)
        {
            FoodValBBL = FoodValBBL + 15;
            finText = "Arcadia sent some Food to Zion. And Zion produced even more food. Hard workers!";
        }

        FoodValGL = FoodValGL - 10;

        GLReCalculate();
        BBLReCalculate();

        PercantageCalculations();
        StartCoroutine(FinishingTempText(finText));
    }

    // Sending Fuel
    public void TransmitFuelFromGL()
    {
        StartCoroutine(TransmissionText("Fuel Transmission from Arcadia to Zion"));

        // Uses the BBL development score, with the same bands.
        if (BBLDevValue > 0 && BBLDevValue < 45)
        {
            FuelValBBL = FuelValBBL + 5;
            finText = "Arcadia sent some Fuel to Zion. They went to black market. Dark!";
        }
        else if (BBLDevValue >= 45 && BBLDevValue <= 55)
        {
            FuelValBBL = FuelValBBL + 10;
            finText = "Arcadia sent some Fuel to Zion.";
        }
        else if (BBLDevValue > 55 && BBLDevValue < 100)
        {
            FuelValBBL = FuelValBBL + 15;
            finText = "Arcadia sent some Fuel to Zion. They made a rocket. Wow!";
        }

        FuelValGL = FuelValGL - 10;

        GLReCalculate();
        BBLReCalculate();

        PercantageCalculations();
        StartCoroutine(FinishingTempText(finText));
    }
    #endregion
}
