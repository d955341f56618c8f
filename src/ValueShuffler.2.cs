/// <summary>
/// Holds a block of mutable float, double, int, bool and string state that thirty parameterless
/// Step methods read and overwrite in place; none returns a value, so every effect is a field
/// change and each step's outcome depends on which steps ran before it. Several properties are
/// views over private fields rather than separate storage: SwitchA over FlagH, SwitchB over flagF,
/// Count8 over intD and Ratio over doubleE, so a write through either name changes both. The other
/// Count properties are independent auto-properties that steps use as loop bounds, running sums and
/// integer quotients. A zero int divisor throws DivideByZeroException, and int arithmetic wraps on
/// overflow in the default unchecked context. Text is combined by concatenation, which treats null
/// as empty, and by string.Format with a field as the format string, which throws when that field
/// is null or holds a malformed placeholder.
/// </summary>
class ValueShuffler
{
    private float floatA;
    private bool flagA;
    private float floatB;
    private double doubleA;
    private bool flagB;
    public bool FlagC;
    private double doubleB;
    private int intA;
    private bool flagD;
    private double doubleC;
    private int intB;
    private double doubleD;
    private float floatC;
    private int intC;
    private float floatD;
    private int intD;
    public string TextA;
    private string textB;
    private bool flagE;
    public int IntE;
    private bool flagF;
    private bool flagG;
    public bool FlagH;
    private float floatE;
    private int intF;
    private float floatF;
    private string textC;
    private double doubleE;
    public int IntG;
    private float floatG;
    public int Count1 {get;set;}
    public int Count2 {get;set;}
    public int Count3 {get;set;}
    public int Count4 {get;set;}
    public int Count5 {get;set;}
    public bool SwitchA { get {return FlagH;} set {FlagH = value;} }
    public int Count6 {get;set;}
    public int Count7 {get;set;}
    public int Count8 { get {return intD;} set {intD = value;} }
    public int Count9 {get;set;}
    public int Count10 {get;set;}
    public bool SwitchB { get {return flagF;} set {flagF = value;} }
    public double Ratio { get {return doubleE;} set {doubleE = value;} }
    public int Count11 {get;set;}
    public int Count12 {get;set;}
    public int Count13 {get;set;}
    public int Count14 {get;set;}
    public int Count15 {get;set;}
    public int Count16 {get;set;}
    public int Count17 {get;set;}
    public int Count18 {get;set;}
    public int Count19 {get;set;}
    public int Count20 {get;set;}
    public int Count21 {get;set;}
    public int Count22 {get;set;}
    public int Count23 {get;set;}
    public int Count24 {get;set;}
    public int Count25 {get;set;}
    public int Count26 {get;set;}
    public int Count27 {get;set;}
    public void Step1()
    {
        // Count18 and, below, Count24 must be nonzero here, since integer division by zero throws.
        Count20 = Count3 / Count18;
        if(FlagH || flagA)
        {
            flagA = ! flagA;
        }
        doubleD = 2999;
        doubleC = 914;
        doubleA = 6775;
        floatB = floatC - floatE;
        textC = string.Format(textC , TextA);
        // SwitchB reads flagF, so flagA simply takes flagF's value.
        flagA = SwitchB || flagF;
        // floatA is scaled by the freshly computed floatC, not the old one; with floatA 2 and
        // floatD 3, floatC becomes 5 and floatA 10.
        floatC = floatA + floatD;
        floatA = floatC * floatA;
        Count26 = Count3 / Count24;
        if(SwitchB)
        {
            flagA = ! FlagC;
        }
    }
    public void Step2()
    {
        if(SwitchB && flagG)
        {
            SwitchB = ! SwitchB;
        }
        TextA = textB + TextA;
        textB = string.Format(textB , TextA);
        floatB = 4176;
        floatE = 6143;
        floatB = 5057;
        textB = string.Format(textB , textB);
        // Running sum: with Count7 3 and Count6 and Count3 both 0, Count6 steps 1, 2, 3 and Count3
        // ends at 1+2+3 = 6.
        for (int i = 0; i < Count7; i++)
        {
            Count6 ++;
            Count3 += Count6;
        }
        textC = TextA + TextA;
        textC = string.Format(TextA , TextA);
        for (int j = 0; j < Count22; j++)
        {
            Count2 ++;
            Count16 += Count2;
        }
        Count15 = intA + Count27;
    }
    public void Step3()
    {
        // flagD is computed from flagG before the next line can clear flagG when FlagH is set.
        flagD = flagG && FlagH;
        if(FlagH)
        {
            flagG = ! FlagH;
        }
        floatA = floatB + floatB;
        FlagC = flagD || flagG;
        // SwitchA is FlagH, so this toggles FlagH whenever flagD or FlagH itself is true.
        if(flagD || SwitchA)
        {
            SwitchA = ! SwitchA;
        }
        textB = textB;
        textB = textB;
        // The condition reduces to flagF, and toggling it whenever it is true leaves flagF false
        // after this block.
        if(SwitchB || flagF)
        {
            flagF = ! flagF;
        }
        // Writing doubleE also changes what Ratio returns.
        doubleE = doubleC * doubleD;
        floatF = floatF - floatB;
        // Float division does not throw; a zero floatC yields infinity or NaN.
        floatC = floatE / floatC;
    }
    public void Step4()
    {
        doubleA = doubleD + doubleD;
        doubleE = doubleB / doubleB;
        textB = textB;
        TextA = textB;
        // Count5 must be nonzero.
        Count1 = Count3 / Count5;
        for (int i = 0; i < Count3; i++)
        {
            Count9 ++;
            Count26 += Count9;
        }
        doubleD = 938;
        doubleA = 9406;
        doubleE = 2874;
        TextA = textB;
        textB = textB;
        // IntG is read before it is overwritten two lines below, so Count11 uses its earlier
        // value.
        Count11 = IntG - IntE;
        Count21 = 41258;
        IntG = 56689;
        intA = 20427;
        Count22 = Count22 - Count2;
    }
    public void Step5()
    {
        if(SwitchA && flagB)
        {
            flagE = ! flagE;
        }
        // This writes doubleE, so the division on the next line divides by the sum just stored,
        // and doubleD then becomes that sum squared; doubleD 2 and doubleB 3 give Ratio 5 and
        // doubleD 25.
        Ratio = doubleD + doubleB;
        doubleB = doubleA / doubleE;
        doubleD = doubleE * Ratio;
        textB = TextA + TextA;
        intA = Count24 - Count5;
        floatA = floatA * floatD;
        textC = textB;
        TextA = textB;
        // TextA ends as textB twice over; starting from TextA "x", textB is "xx" and TextA "xxxx".
        TextA = TextA + textB;
        floatC = 3295;
        floatC = 7149;
        floatG = 7003;
    }
    public void Step6()
    {
        floatG = 9768;
        floatA = 935;
        floatB = 3418;
        textB = TextA;
        TextA = TextA;
        textC = TextA + textB;
        // Assigning intD also sets what Count8 returns.
        intD = Count20 * Count11;
        textC = textB + textC;
        floatC = floatB / floatF;
        if(flagF || flagA)
        {
            flagA = ! flagA;
        }
        floatB = floatF + floatB;
        // SwitchB writes flagF, so flagF becomes the negation of FlagC when FlagH is set.
        if(FlagH)
        {
            SwitchB = ! FlagC;
        }
        if(FlagC && flagD)
        {
            SwitchA = ! SwitchA;
        }
    }
    public void Step7()
    {
        doubleC = doubleE + doubleA;
        flagE = flagE || flagB;
        Count6 = 17506;
        Count10 = 13996;
        Count4 = 19255;
        // Count3 bounds the loop and is not changed inside it; intA carries on from its current
        // value, so Count17 gains intA+1, intA+2 and so on.
        for (int i = 0; i < Count3; i++)
        {
            intA ++;
            Count17 += intA;
        }
        flagD = SwitchA && flagF;
        floatG = floatG + floatE;
        floatF = floatD * floatE;
        doubleA = Ratio;
        doubleE = Ratio;
        for (int j = 0; j < intB; j++)
        {
            Count19 ++;
            Count12 += Count19;
        }
        TextA = textB;
        textB = textB;
    }
    public void Step8()
    {
        TextA = textB;
        TextA = textB;
        // flagD is toggled whenever FlagH or flagD is true.
        if(FlagH || flagD)
        {
            flagD = ! flagD;
        }
        TextA = textC + textC;
        floatB = floatG / floatA;
        // Skipped when intF is zero.
        if (intF != 0)
            Count25 = Count7 / intF;
        TextA = textB;
        textC = textB;
        // Count19 continues from its current value, so Count20 gains successive values of it.
        for (int i = 0; i < Count22; i++)
        {
            Count19 ++;
            Count20 += Count19;
        }
        if(flagB)
        {
            FlagC = ! flagA;
        }
        flagF = flagE || flagG;
        doubleD = doubleE - doubleA;
    }
    public void Step9()
    {
        floatB = floatD - floatB;
        floatC = floatE;
        floatD = floatE;
        if(flagE)
        {
            flagB = ! SwitchA;
        }
        doubleD = doubleE + doubleC;
        // IntE carries on from its current value; Count2 accumulates each incremented IntE.
        for (int i = 0; i < Count27; i++)
        {
            IntE ++;
            Count2 += IntE;
        }
        Ratio = 8151;
        doubleB = 5099;
        doubleD = 866;
        TextA = textC;
        textB = textC;
        // With doubleB 5099 and doubleD 866 just set, doubleD becomes about 5.888.
        doubleD = doubleB / doubleD;
        Ratio = 9010;
        Ratio = 3015;
        // Because Ratio writes doubleE, this line decides doubleE's final value here, 6941.
        doubleE = 6941;
        if(flagG)
        {
            flagB = ! flagB;
        }
    }
    public void Step10()
    {
        TextA = TextA;
        TextA = TextA;
        if(flagA)
        {
            flagF = ! FlagH;
        }
        floatD = floatE + floatA;
        flagF = flagF && flagE;
        floatD = floatE + floatB;
        floatF = 2883;
        floatD = 4049;
        floatC = 7477;
        TextA = textC;
        TextA = textC;
        floatA = 8945;
        floatE = 3459;
        floatC = 6416;
        // Once FlagH is true it stays true; otherwise it takes flagB.
        FlagH = FlagH || flagB;
        doubleD = doubleB + doubleD;
    }
    public void Step11()
    {
        floatE = floatD;
        floatC = floatD;
        // Count11 and Count10 both copy Count3.
        Count11 = Count3;
        Count10 = Count3;
        if(FlagC && flagA)
        {
            SwitchA = ! SwitchA;
        }
        Count19 = Count13 * Count7;
        doubleD = doubleA - doubleE;
        floatC = floatC;
        floatB = floatC;
        if(FlagC)
        {
            SwitchB = ! FlagC;
        }
        // FlagH is reassigned here, replacing any toggle done through SwitchA above.
        FlagH = flagD || FlagC;
        doubleC = 5985;
        doubleA = 7803;
        doubleC = 8547;
        doubleB = 7266;
        doubleA = 6841;
        // doubleE, read at the subtraction above, ends at 5019 through Ratio.
        Ratio = 5019;
    }
    public void Step12()
    {
        floatD = floatE;
        floatE = floatE;
        Count24 = 13709;
        Count22 = 23451;
        Count6 = 44051;
        // This stores doubleD minus itself in doubleE: 0 for a finite doubleD, NaN otherwise.
        Ratio = doubleD - doubleD;
        doubleA = doubleC / doubleB;
        doubleB = doubleD + doubleD;
        doubleE = doubleB - doubleA;
        floatA = floatF + floatD;
        doubleC = 814;
        doubleD = 7509;
        doubleD = 7718;
        // Since doubleE holds doubleB - doubleA, this restores doubleB up to rounding; doubleD 3,
        // doubleC 8, doubleB 4 give doubleA 2, doubleB 6, doubleE 4, then doubleE 6.
        doubleE = doubleA + doubleE;
        // Inside this branch FlagH is true, so flagF is set false.
        if(FlagH)
        {
            SwitchB = ! SwitchA;
        }
    }
    public void Step13()
    {
        // When flagD is set, FlagH is cleared.
        if(flagD)
        {
            FlagH = ! flagD;
        }
        flagG = SwitchA && FlagH;
        TextA = string.Format(textC , TextA);
        if(flagD && flagE)
        {
            SwitchB = ! SwitchB;
        }
        TextA = textC + textC;
        // Ratio is doubleE, so this is doubleA times doubleE.
        doubleD = doubleA * Ratio;
        // Count17 grows every pass, but the bound is taken once at the start, so the loop runs the
        // starting Count17 times; Count8, which is intD, accumulates as well.
        for (int i = 0, n = Count17; i < n; i++)
        {
            // With Count17 2 and Count8 0, n is 2: Count17 becomes 3 then 4, and Count8 3 then 7.
            Count17 ++;
            Count8 += Count17;
        }
        // The condition reads flagF through SwitchB, and the toggle writes flagF.
        if(flagE || SwitchB)
        {
            SwitchB = ! SwitchB;
        }
        textB = textC;
        TextA = textC;
        TextA = textB;
        textC = textB;
    }
    public void Step14()
    {
        textB = textC;
        TextA = textC;
        doubleD = 27;
        doubleB = 2614;
        doubleA = 4574;
        // Count8 reads intD, so this is intD minus Count9.
        Count24 = Count8 - Count9;
        // doubleD becomes 27 minus doubleE.
        doubleD = doubleD - doubleE;
        if(flagG)
        {
            FlagH = ! SwitchA;
        }
        textC = textC + textC;
        textB = string.Format(textC , TextA);
        // This runs after the flagG branch, so when flagF is set its value for FlagH wins.
        if(flagF)
        {
            FlagH = ! flagA;
        }
        Count16 = Count18 * Count26;
        flagD = flagG || SwitchA;
    }
    public void Step15()
    {
        if(SwitchB)
        {
            SwitchA = ! flagA;
        }
        doubleA = doubleA / doubleD;
        TextA = textB + TextA;
        TextA = string.Format(textC , textB);
        floatF = floatB / floatE;
        doubleC = Ratio + Ratio;
        doubleA = doubleE;
        doubleB = doubleE;
        // Count2 must be nonzero.
        Count5 = Count7 / Count2;
        textB = TextA;
        textC = TextA;
        if(FlagC || SwitchB)
        {
            SwitchB = ! SwitchB;
        }
    }
    public void Step16()
    {
        floatB = floatD - floatE;
        textB = string.Format(textB , TextA);
        Ratio = doubleC;
        doubleA = doubleC;
        TextA = TextA + textB;
        Count4 = Count26 - Count21;
        // doubleA was just set to doubleC, so doubleD becomes 0 for a finite doubleC.
        doubleD = doubleA - doubleC;
        // IntE must be nonzero.
        Count9 = Count16 / IntE;
        if(FlagH || flagB)
        {
            flagB = ! flagB;
        }
        TextA = textC + textC;
        Count22 = Count2 + Count11;
    }
    public void Step17()
    {
        // This also sets Ratio, which the division further down reads.
        doubleE = doubleC / doubleD;
        // Taken with the next line, flagA ends as flagE or FlagC or flagF.
        flagA = flagE || FlagC;
        flagA = flagA || SwitchB;
        Count24 = Count10 * Count12;
        Count23 = Count20 + Count7;
        TextA = TextA + textC;
        Ratio = Ratio / doubleB;
        floatB = 3217;
        floatG = 4015;
        floatB = 1658;
        textC = textC;
        TextA = textC;
        Ratio = doubleB;
        doubleA = doubleB;
    }
    public void Step18()
    {
        Ratio = doubleE - doubleD;
        Ratio = 7688;
        doubleB = 1828;
        doubleE = 5850;
        // Ratio writes doubleE, so the next line multiplies doubleA by this product; doubleD 1 and
        // doubleA 2 give 5850, then 11700.
        Ratio = doubleD * doubleE;
        Ratio = doubleA * doubleE;
        if(FlagC)
        {
            flagG = ! flagA;
        }
        textC = TextA;
        textB = TextA;
        textC = string.Format(textC , textB);
        doubleB = 4753;
        doubleD = 8467;
        // doubleE, and so Ratio, ends at 4712.
        doubleE = 4712;
        textB = textC;
        textC = textC;
        floatC = 9467;
        floatE = 1364;
        floatE = 9991;
    }
    public void Step19()
    {
        Count3 = Count21;
        Count22 = Count21;
        // intC is the product of Count21 and intF, which is 0 while intF is 0.
        intC = Count21 * intF;
        floatF = floatD * floatA;
        if(flagF)
        {
            flagA = ! flagD;
        }
        floatB = floatE;
        floatG = floatE;
        // Skipped when intF is zero, which it is by default.
        if (intF != 0)
            Count27 = intB / intF;
        if(flagB || flagG)
        {
            flagG = ! flagG;
        }
        floatA = floatG + floatD;
        Count14 = Count9 * Count3;
        // Count13 carries on from its current value, and Count22 accumulates each incremented
        // Count13.
        for (int i = 0; i < Count26; i++)
        {
            Count13 ++;
            Count22 += Count13;
        }
    }
    public void Step20()
    {
        floatE = 2636;
        floatC = 705;
        floatG = 1331;
        // flagF is toggled whenever it is true, so it ends false.
        if(flagF || flagF)
        {
            flagF = ! flagF;
        }
        textC = textC;
        TextA = textC;
        FlagC = flagD || flagG;
        doubleB = Ratio - doubleC;
        Ratio = doubleA * doubleA;
        // Together with the line three above, FlagC ends as flagE and (flagD or flagG).
        FlagC = flagE && FlagC;
        textC = string.Format(textB , textC);
        flagE = flagA || flagD;
        TextA = TextA + TextA;
    }
    public void Step21()
    {
        textB = textC + textC;
        doubleD = doubleE + doubleC;
        if(FlagC && SwitchA)
        {
            flagB = ! flagB;
        }
        floatB = floatG + floatD;
        TextA = textB + TextA;
        textB = textB;
        TextA = textB;
        FlagH = flagG && flagA;
        if(flagA)
        {
            SwitchA = ! flagG;
        }
        // doubleC and, through Ratio, doubleE both take the sum stored in doubleD.
        doubleC = doubleD;
        Ratio = doubleD;
        floatC = 9770;
        floatE = 1687;
        floatE = 3705;
    }
    public void Step22()
    {
        floatF = floatC - floatG;
        floatB = floatE;
        floatE = floatE;
        doubleD = doubleD;
        doubleC = doubleD;
        if(SwitchB || flagD)
        {
            flagD = ! flagD;
        }
        floatB = 8323;
        floatG = 9922;
        floatB = 92;
        // Setting intD also fixes what Count8 returns.
        intD = 86252;
        intC = 4188;
        IntE = 84784;
        floatD = floatG * floatC;
        // This is doubleD times doubleE, read through Ratio.
        doubleB = doubleD * Ratio;
        // floatB is 92 here, so floatE grows by 92.
        floatE = floatB + floatE;
        if(flagD || FlagC)
        {
            FlagC = ! FlagC;
        }
    }
    public void Step23()
    {
        Count21 = Count5 - Count26;
        if(flagB)
        {
            flagE = ! FlagC;
        }
        if(flagG && flagE)
        {
            flagB = ! flagB;
        }
        flagE = flagB && flagB;
        // Only this assignment survives: flagE ends as flagG and FlagH.
        flagE = flagG && FlagH;
        TextA = TextA + TextA;
        doubleE = 8612;
        doubleD = 6236;
        doubleB = 330;
        // The int product can overflow and wrap.
        Count22 = IntG * Count23;
        floatC = floatE + floatE;
        textB = textC + TextA;
    }
    public void Step24()
    {
        Count18 = Count18 - Count19;
        floatE = floatB - floatB;
        // This reads flagF or FlagH and toggles FlagH.
        if(SwitchB || SwitchA)
        {
            SwitchA = ! SwitchA;
        }
        textC = textB + textB;
        textC = textB + TextA;
        doubleB = doubleB;
        // This also changes what Ratio returns.
        doubleE = doubleB;
        textB = textC + textC;
        floatD = floatF + floatB;
        floatG = floatA - floatE;
        // Count25 must be nonzero.
        Count13 = intC / Count25;
    }
    public void Step25()
    {
        textC = textC;
        TextA = textC;
        // The condition is flagF alone, and the toggle writes flagF, so flagF ends false.
        if(flagF && flagF)
        {
            SwitchB = ! SwitchB;
        }
        if(FlagH || flagG)
        {
            flagG = ! flagG;
        }
        // intC must be nonzero.
        Count2 = Count12 / intC;
        doubleC = 1764;
        doubleD = 5665;
        doubleE = 2464;
        Count14 = Count10 - Count10;
        flagA = flagB && flagB;
        // Ratio reads doubleE, just set to 2464, so doubleB is 2464 + 5665 = 8129.
        doubleB = Ratio + doubleD;
        floatG = floatA - floatA;
        // 8129 / 8129 is 1, so doubleE ends as 1.
        Ratio = doubleB / doubleB;
    }
    public void Step26()
    {
        doubleD = Ratio;
        Ratio = Ratio;
        floatA = floatG * floatB;
        // intD is the storage behind Count8; Count6 and Count2 form a running sum over it.
        for (int i = 0; i < intD; i++)
        {
            Count6 ++;
            Count2 += Count6;
        }
        for (int j = 0; j < intA; j++)
        {
            Count7 ++;
            Count3 += Count7;
        }
        floatG = floatA;
        floatE = floatA;
        Count16 = Count6 - Count2;
        if(flagE || flagG)
        {
            flagG = ! flagG;
        }
        flagB = FlagC || flagD;
        TextA = textB + textB;
        floatE = floatD;
        floatA = floatD;
    }
    public void Step27()
    {
        doubleD = 9383;
        doubleA = 2819;
        doubleA = 7707;
        // Count13 must be nonzero.
        Count13 = Count25 / Count13;
        doubleB = Ratio;
        doubleB = Ratio;
        // doubleB became doubleE through Ratio, so this is 9383 times doubleE.
        doubleB = doubleD * doubleB;
        Count8 = Count13;
        Count22 = Count13;
        FlagH = flagD || SwitchA;
        flagE = flagE || SwitchB;
        floatD = floatA;
        floatE = floatA;
        // intD was set from Count13 just above, so this doubles it; Count25 10 and Count13 3 give
        // 3, then 6.
        Count13 = Count13 + intD;
        Count20 = 28615;
        IntE = 30647;
        Count16 = 4578;
    }
    public void Step28()
    {
        // Toggling flagA whenever it is true leaves it false.
        if(flagA || flagA)
        {
            flagA = ! flagA;
        }
        Count6 = intF;
        Count14 = intF;
        textB = textC + TextA;
        textC = textB;
        textC = textB;
        doubleE = 1042;
        doubleB = 9490;
        doubleE = 497;
        // intB grows each pass, but the bound is taken once at the start, so the loop runs the
        // starting intB times.
        for (int i = 0, n = intB; i < n; i++)
        {
            // With intB 2 and intD 0, n is 2: intD becomes 1 then 2, and intB 3 then 5.
            intD ++;
            intB += intD;
        }
        doubleA = doubleD - doubleB;
        doubleB = doubleE;
        doubleB = doubleE;
        floatF = floatC - floatA;
        doubleC = doubleE - doubleA;
    }
    public void Step29()
    {
        Ratio = doubleE + doubleD;
        floatE = 9350;
        floatF = 677;
        floatE = 4254;
        // doubleE, and so Ratio, ends at 7265 after the later assignment below.
        Ratio = doubleA / doubleB;
        floatC = 481;
        floatD = 887;
        floatC = 1596;
        flagF = flagE && flagF;
        floatF = 2182;
        floatG = 8624;
        floatB = 5151;
        doubleB = 5456;
        doubleC = 1857;
        Ratio = 7265;
        intA = intF - Count21;
        // With floatC 1596 and floatF 2182, floatC becomes about 0.731.
        floatC = floatC / floatF;
        // FlagH is toggled when flagB or FlagH is true.
        if(flagB || FlagH)
        {
            FlagH = ! FlagH;
        }
    }
    public void Step30()
    {
        TextA = string.Format(textC , TextA);
        if(SwitchA)
        {
            flagD = ! flagD;
        }
        doubleE = 9633;
        doubleD = 3795;
        doubleC = 3;
        if(flagB)
        {
            FlagH = ! flagG;
        }
        TextA = string.Format(textC , textC);
        floatF = 6731;
        floatC = 6252;
        floatB = 8965;
        if(flagA && flagA)
        {
            flagD = ! flagD;
        }
        doubleE = doubleE * doubleA;
        // SwitchA writes FlagH, so FlagH is cleared when flagD is set.
        if(flagD)
        {
            SwitchA = ! flagD;
        }
        // Ratio is doubleE, so doubleA becomes 9633 times its earlier value minus 3; starting from
        // 1 that gives 9630.
        doubleA = Ratio - doubleC;
    }
}
