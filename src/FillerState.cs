/*
 * Keeps a pool of integer, float, double, string and boolean values, plus thirty parameterless
 * methods. Each method reads some of these values and overwrites others with sums, products,
 * quotients, constants, concatenations, String.Format results or flipped flags. Nothing is passed
 * in or returned, so every method works only through this shared state, and the outcome of a call
 * depends on which methods ran before it. Several properties store into the same private field or
 * into a public field, so a write through one name shows up through another. No Mix method calls
 * another, so callers decide the order.
 */
using DG.Tweening;
using System;
using UnityEngine;

class FillerState
{
    /* Field Members */

    public Int32 PublicCountA;

    private Double doubleA;

    private Single floatA;

    public String PublicTextA;

    public String PublicTextB;

    /// <summary>
    /// Backing store of IntValueN, so constants assigned to IntValueN, as in Mix07 and Mix17, land
    /// here.
    /// </summary>
    private Int32 intA;

    /// <summary>
    /// Also read and written through IntValueR, so the loops that add to IntValueR change this
    /// public count.
    /// </summary>
    public Int32 PublicCountB;

    private String textA;

    private Double doubleB;

    public Double PublicValueA;

    public Int32 PublicCountC;

    private String textB;

    private Boolean flagA;

    private Boolean flagB;

    private Single floatB;

    private String textC;

    /// <summary>
    /// Backing store of FloatValueB.
    /// </summary>
    private Single floatC;

    private Int32 intB;

    /// <summary>
    /// Backing store of DoubleValueA, so a write through either name replaces the value seen
    /// through the other.
    /// </summary>
    private Double doubleC;

    public Double PublicValueB;

    public Double PublicValueC;

    /// <summary>
    /// Shared by FloatValueA and FloatValueC, so those two properties always read the same number.
    /// </summary>
    private Single floatD;

    /// <summary>
    /// Backing store of BoolValueA.
    /// </summary>
    private Boolean flagC;

    /// <summary>
    /// Backing store of BoolValueC.
    /// </summary>
    private Boolean flagD;

    private Double doubleD;

    public Double PublicValueD;

    /// <summary>
    /// Also reached through BoolValueB.
    /// </summary>
    public Boolean PublicFlagA;

    private String textD;

    private String textE;

    private Boolean flagE;


    /* Property Declarations */

    public Single FloatValueA
    {
        // Reads and writes floatD, the same field behind FloatValueC.
        get
        {
            return this.floatD;
        }

        set
        {
            this.floatD = value;
        }
    }

    public Boolean BoolValueA
    {
        get
        {
            return this.flagC;
        }

        set
        {
            this.flagC = value;
        }
    }

    public Single FloatValueB
    {
        get
        {
            return this.floatC;
        }

        set
        {
            this.floatC = value;
        }
    }

    /// <summary>
    /// Auto-properties like this start at 0. A divisor taken from one, such as IntValueO in Mix04
    /// or IntValueP in Mix11, throws DivideByZeroException until something assigns it.
    /// </summary>
    public Int32 IntValueA
    {
        get;

        set;
    }

    /// <summary>
    /// Wraps the public field PublicFlagA rather than a private one.
    /// </summary>
    public Boolean BoolValueB
    {
        get
        {
            return this.PublicFlagA;
        }

        set
        {
            this.PublicFlagA = value;
        }
    }

    public Int32 IntValueB
    {
        get;

        set;
    }

    public Int32 IntValueC
    {
        get;

        set;
    }

    public Int32 IntValueD
    {
        get;

        set;
    }

    public Int32 IntValueE
    {
        get;

        set;
    }

    public Int32 IntValueF
    {
        get;

        set;
    }

    public Boolean BoolValueC
    {
        get
        {
            return this.flagD;
        }

        set
        {
            this.flagD = value;
        }
    }

    public Int32 IntValueG
    {
        get;

        set;
    }

    public Int32 IntValueH
    {
        get;

        set;
    }

    public Int32 IntValueI
    {
        get;

        set;
    }

    public Int32 IntValueJ
    {
        get;

        set;
    }

    public Int32 IntValueK
    {
        get;

        set;
    }

    public Int32 IntValueL
    {
        get;

        set;
    }

    public Int32 IntValueM
    {
        get;

        set;
    }

    public Int32 IntValueN
    {
        get
        {
            return this.intA;
        }

        set
        {
            this.intA = value;
        }
    }

    public Int32 IntValueO
    {
        get;

        set;
    }

    /// <summary>
    /// Shares floatD with FloatValueA. After FloatValueA = 1957 in Mix01, this also reads 1957.
    /// </summary>
    public Single FloatValueC
    {
        get
        {
            return this.floatD;
        }

        set
        {
            this.floatD = value;
        }
    }

    public Int32 IntValueP
    {
        get;

        set;
    }

    public Int32 IntValueQ
    {
        get;

        set;
    }

    public Double DoubleValueA
    {
        get
        {
            return this.doubleC;
        }

        set
        {
            this.doubleC = value;
        }
    }

    /// <summary>
    /// Wraps the public field PublicCountB.
    /// </summary>
    public Int32 IntValueR
    {
        get
        {
            return this.PublicCountB;
        }

        set
        {
            this.PublicCountB = value;
        }
    }

    public Int32 IntValueS
    {
        get;

        set;
    }

    public Int32 IntValueT
    {
        get;

        set;
    }

    public Int32 IntValueU
    {
        get;

        set;
    }

    public Int32 IntValueV
    {
        get;

        set;
    }

    public Int32 IntValueW
    {
        get;

        set;
    }


    /* Method Declarations */

    public void Mix01()
    {
        IntValueD = IntValueD;
        // Takes the value IntValueD held on entry, because IntValueD is set to 68801 only
        // afterwards.
        IntValueJ = IntValueD;
        // Writing through FloatValueB doubles floatC; the next statement divides that by floatD
        // through FloatValueC.
        FloatValueB = floatC + floatC;
        floatA = floatC / FloatValueC;
        // Both operands read floatD, so floatC becomes 0 for a finite floatD and NaN for an
        // infinite or NaN one.
        FloatValueB = FloatValueA - FloatValueA;
        // textB is the format and PublicTextB the argument; a null format makes String.Format
        // throw ArgumentNullException.
        textD = String.Format(this.textB, this.PublicTextB);
        flagC = flagE || BoolValueC;
        IntValueF = 71447;
        IntValueG = 9348;
        IntValueD = 68801;
        floatA = floatB + FloatValueC;
        FloatValueA = 1957.0f;
        floatB = 3296.0f;
        floatA = 8976.0f;
        // flagC stays true if already set; otherwise it takes flagA.
        flagC = flagC || flagA == true;
    }

    public void Mix02()
    {
        IntValueB = 23619;
        IntValueA = 14250;
        IntValueN = 90021;
        PublicValueD = doubleD * PublicValueD;
        // DoubleValueA is doubleC, so this is doubleC divided by itself: 1 for a finite nonzero
        // value, NaN for 0, infinity or NaN.
        doubleB = doubleC / DoubleValueA;
        DoubleValueA = PublicValueB / doubleB;
        textE = textC;
        textD = textC;
        // Integer division throws DivideByZeroException when IntValueL is 0 and otherwise
        // truncates toward zero, e.g. 7 / 2 gives 3.
        intB = IntValueW / IntValueL;
        flagC = flagA || PublicFlagA;
        PublicTextA = textA;
        textD = textA;
        // BoolValueA stores into flagC, so this replaces the flagC value computed above.
        BoolValueA = flagA && flagD;
        // Reads PublicFlagA through BoolValueB, so PublicFlagA keeps its value.
        PublicFlagA = BoolValueB && BoolValueB;
    }

    public void Mix03()
    {
        // floatD = floatC / floatB; a zero floatB gives infinity or NaN rather than an exception.
        floatD = FloatValueB / floatB;
        FloatValueB = floatD - floatD;
        PublicValueB = doubleB / doubleB;
        textC = textD + textC;

        // A true flagE becomes false; a false flagE becomes true only when flagD is true.
        if (flagD == true || flagE == true)
        {
            flagE = flagE == false;
        }

        PublicValueA = doubleD / doubleB;
        // Int32 product; in the default unchecked context an overflow wraps instead of throwing.
        PublicCountA = IntValueD * IntValueK;
        doubleC = PublicValueD + PublicValueC;
        textA = textE;
        textB = textE;
        // Uses the PublicValueA computed just above.
        PublicValueC = PublicValueA + PublicValueD;
    }

    public void Mix04()
    {
        IntValueG = 2134;
        IntValueI = 88861;
        IntValueS = 90842;
        flagC = flagC && BoolValueC;

        // Runs IntValueE times, not at all if it is 0 or negative. With IntValueI at 88861 and
        // IntValueE = 3, IntValueI ends at 88864 and IntValueJ grows by 88862 + 88863 + 88864 =
        // 266589.
        for (Int32 i = 0; i < IntValueE; i++)
        {
            IntValueI += 1;
            IntValueJ += IntValueI;
        }

        IntValueQ = PublicCountC * IntValueA;
        // Throws DivideByZeroException when IntValueO is 0.
        IntValueW = IntValueQ / IntValueO;
        floatA = floatD - floatA;
        PublicValueC = doubleA - doubleA;
        floatB = 1031.0f;
        FloatValueA = 2824.0f;
        floatB = 5121.0f;
        // floatC = floatD - floatC, with floatD just set to 2824.
        FloatValueB = FloatValueA - FloatValueB;

        // BoolValueA reads flagC as narrowed at the start of the method; when it holds, flagD
        // becomes the negation of flagE.
        if (BoolValueA == true)
        {
            BoolValueC = flagE == false;
        }
    }

    public void Mix05()
    {
        PublicValueC = 8525d;
        PublicValueB = 4016d;
        PublicValueB = 3187d;
        // Equivalent to flagB = PublicFlagA.
        flagB = PublicFlagA || PublicFlagA;

        if (BoolValueC == true)
        {
            flagD = flagC == false;
        }

        // Stored in PublicCountB through IntValueR.
        IntValueR = IntValueU + IntValueK;
        // Both operands are floatD, so floatD doubles.
        FloatValueA = FloatValueC + floatD;
        flagE = BoolValueA && flagA;

        // Sees flagD after the possible change above and the flagE just recomputed.
        if (flagE == true && BoolValueC == true)
        {
            flagD = flagD == false;
        }

        PublicValueD = PublicValueD * doubleA;
        IntValueT = IntValueK;
        IntValueJ = IntValueK;
        textE = String.Format(textA, textC);
    }

    public void Mix06()
    {
        // Sets doubleC, which is overwritten twice more before the method returns.
        DoubleValueA = 1375d;
        doubleD = 672d;
        doubleA = 7850d;
        textA = textA + textE;
        IntValueS = intA - intB;
        doubleD = doubleB;
        doubleC = doubleB;
        // Twice PublicCountB, e.g. 90625 gives 181250.
        IntValueO = PublicCountB + PublicCountB;
        floatA = floatD + FloatValueC;
        doubleA = 8971d;
        doubleB = 2204d;
        doubleC = 5825d;
        // Divides by the 2204 just stored, so a PublicValueB of 4408 gives doubleB = 2.
        doubleB = PublicValueB / doubleB;

        if (flagE == true)
        {
            flagA = flagD == false;
        }

        // textB serves as its own format, with textA (already extended by textE) as the one
        // argument.
        textB = String.Format(this.textB, this.textA);
    }

    public void Mix07()
    {
        floatA = FloatValueC - FloatValueB;
        doubleC = PublicValueD + doubleB;

        // Flips flagC: true becomes false, and false becomes true only when flagD is true.
        if (BoolValueC == true || BoolValueA == true)
        {
            BoolValueA = BoolValueA == false;
        }

        // The joined textE then becomes both textA and PublicTextB.
        textE = textB + textE;
        textA = textE;
        PublicTextB = textE;
        IntValueL = PublicCountA - IntValueM;
        textB = textD + textB;
        // IntValueF and IntValueI copy intA before IntValueN overwrites intA, ending at 71637.
        IntValueF = intA;
        IntValueI = intA;
        IntValueN = 15772;
        IntValueN = 71637;
        IntValueO = 25691;
        textC = PublicTextA;
        PublicTextA = PublicTextA;
    }

    public void Mix08()
    {
        FloatValueB = floatB + floatC;
        textB = textA + PublicTextB;
        // Reads doubleC and PublicValueC before they are replaced with constants below.
        doubleD = doubleC - PublicValueC;
        PublicValueD = 3441d;
        doubleA = 8847d;
        doubleA = 1149d;
        IntValueW = 58898;
        IntValueS = 23146;
        intA = 27083;
        textD = PublicTextB + textD;
        doubleC = 3884d;
        // Stores into doubleC, replacing the 3884 set just above.
        DoubleValueA = 7693d;
        PublicValueC = 1816d;
        IntValueG = IntValueI + PublicCountA;

        if (PublicFlagA && flagE)
        {
            BoolValueA = BoolValueA == false;
        }

        // Becomes flagA || flagC, using flagC after the conditional flip.
        flagC = flagA || BoolValueA;
    }

    public void Mix09()
    {
        textC = PublicTextA + textD;
        // Double division: a zero PublicValueC gives infinity or NaN, not an exception.
        doubleC = PublicValueB / PublicValueC;

        // Flips flagD when flagC or flagD is set.
        if (flagC == true || BoolValueC == true)
        {
            BoolValueC = BoolValueC == false;
        }

        textD = textA;
        textA = textA;
        // BoolValueA is flagC, so flagD ends equal to flagC.
        flagD = flagC && BoolValueA;
        textD = PublicTextA;
        PublicTextA = PublicTextA;
        // Both operands are floatD, so floatD is squared.
        FloatValueC = FloatValueC * floatD;
        PublicTextB = String.Format(textA, textB);
        floatB = floatD + floatA;
        doubleB = PublicValueD - PublicValueA;
    }

    public void Mix10()
    {
        // Equivalent to flagC = flagB.
        flagC = flagB || flagB;
        intB = IntValueB + IntValueL;
        doubleB = PublicValueB - doubleD;

        // When flagE holds, flagC becomes false.
        if (flagE == true)
        {
            BoolValueA = flagE == false;
        }

        // Stores IntValueG - PublicCountB into intA.
        IntValueN = IntValueG - IntValueR;
        PublicValueB = PublicValueC - DoubleValueA;

        // Net effect is flagA = flagD && !flagA, e.g. flagA false with flagD true gives true.
        if (BoolValueC || flagA == true)
        {
            flagA = flagA == false;
        }

        // floatD = floatC * floatA.
        FloatValueC = FloatValueB * floatA;
        PublicTextA = String.Format(textA, textC);
        textD = textE + textA;
    }

    public void Mix11()
    {
        // Each pass adds the incremented IntValueB to PublicCountB. With IntValueB at 5 and
        // IntValueC at 2, IntValueB ends at 7 and PublicCountB rises by 13.
        for (Int32 i = 0; i < IntValueC; i++)
        {
            IntValueB += 1;
            IntValueR += IntValueB;
        }

        // Both statements store floatD back into floatD.
        FloatValueA = floatD;
        FloatValueC = floatD;
        // Throws DivideByZeroException when IntValueP is 0.
        IntValueI = PublicCountC / IntValueP;
        PublicTextB = PublicTextA;
        textB = PublicTextA;
        floatB = floatC - FloatValueA;
        IntValueG = IntValueU * IntValueE;
        IntValueD = IntValueM + PublicCountA;
        FloatValueB = 1449.0f;
        floatD = 4769.0f;
        // Replaces the 4769 just put in floatD.
        FloatValueA = 8367.0f;
        doubleD = PublicValueB;
        doubleB = PublicValueB;
        textD = textB + PublicTextA;
    }

    public void Mix12()
    {
        flagD = PublicFlagA || flagB;
        FloatValueB = FloatValueB + floatB;

        // The bound PublicCountC is read on every pass, but the body does not change it.
        for (Int32 i = 0; i < PublicCountC; i++)
        {
            IntValueT += 1;
            IntValueB += IntValueT;
        }

        FloatValueC = floatC * FloatValueA;
        IntValueO = 7667;
        IntValueR = 39015;
        intA = 12718;
        // PublicCountC takes the running IntValueT built by the loop.
        PublicCountC = IntValueT;
        PublicCountC = IntValueT;
        floatC = 7361.0f;
        FloatValueC = 4049.0f;
        floatA = 1374.0f;
        FloatValueB = floatB / floatA;
        // Both properties read floatD (4049), so floatC becomes 4049 × 4049 = 16394401.
        floatC = FloatValueC * FloatValueA;
        PublicValueC = doubleC - doubleD;
    }

    public void Mix13()
    {
        // textE is the format and PublicTextA the argument.
        textE = String.Format(textE, PublicTextA);
        floatA = FloatValueB * floatC;
        PublicValueC = PublicValueA * doubleA;
        IntValueF = IntValueC * IntValueP;
        FloatValueA = floatA + FloatValueA;
        doubleA = PublicValueB - doubleA;
        doubleC = PublicValueC + PublicValueB;

        // IntValueR is PublicCountB, so each pass raises PublicCountB by 1 and adds it to
        // IntValueB.
        for (Int32 i = 0; i < IntValueW; i++)
        {
            IntValueR += 1;
            IntValueB += IntValueR;
        }

        // The condition reduces to PublicFlagA, so PublicFlagA is always false afterwards.
        if (BoolValueB && PublicFlagA)
        {
            PublicFlagA = PublicFlagA == false;
        }

        textC = textC + textC;
    }

    public void Mix14()
    {
        FloatValueA = FloatValueC + FloatValueC;
        flagB = flagE && BoolValueA;
        floatA = 2592.0f;
        floatB = 4416.0f;
        FloatValueC = 6071.0f;
        // Throws DivideByZeroException when IntValueT is 0.
        IntValueB = PublicCountC / IntValueT;
        PublicCountA = IntValueV + IntValueA;
        IntValueG = IntValueW + IntValueW;

        // n holds the starting IntValueV because the body raises IntValueV. With IntValueV at 2,
        // the loop runs twice, making it 3 then 4 and adding 7 to IntValueT.
        for (Int32 i = 0, n = IntValueV; i < n; i++)
        {
            IntValueV += 1;
            IntValueT += IntValueV;
        }

        // Net effect is flagB = flagD && !flagB.
        if (flagD == true || flagB == true)
        {
            flagB = flagB == false;
        }

        doubleC = 4968d;
        doubleA = 6221d;
        DoubleValueA = 1599d;
        // floatC = 2592 × 6071 = 15736032.
        FloatValueB = floatA * FloatValueC;
    }

    public void Mix15()
    {
        // When flagC holds, it becomes the negation of flagE.
        if (BoolValueA == true)
        {
            flagC = flagE == false;
        }

        IntValueT = IntValueW - IntValueT;
        IntValueU = IntValueC * IntValueO;
        // 1 for a finite nonzero doubleA, NaN otherwise.
        PublicValueD = doubleA / doubleA;
        textD = PublicTextA;
        PublicTextB = PublicTextA;
        doubleC = PublicValueA * doubleB;
        IntValueW = 87573;
        IntValueR = 25508;
        IntValueB = 40596;
        FloatValueC = 7647.0f;
        FloatValueC = 8647.0f;
        floatA = 5023.0f;
        // PublicTextB now equals PublicTextA, so that text is the format here.
        textD = String.Format(PublicTextB, textA);
        textC = String.Format(PublicTextA, PublicTextA);
    }

    public void Mix16()
    {
        textC = textE;
        PublicTextA = textE;

        // Runs IntValueW times, adding each incremented IntValueG to IntValueJ.
        for (Int32 i = 0; i < IntValueW; i++)
        {
            IntValueG += 1;
            IntValueJ += IntValueG;
        }

        flagE = flagA && flagA;
        IntValueH = intB * IntValueD;
        doubleA = doubleD * doubleC;
        flagD = flagD && PublicFlagA;
        floatB = floatB + floatB;
        doubleD = PublicValueC;
        doubleC = PublicValueC;
        // Throws DivideByZeroException when intA, read as IntValueN, is 0.
        IntValueU = IntValueE / IntValueN;
        // Replaces the textE assigned to PublicTextA at the start.
        PublicTextA = textA;
        textE = textA;
    }

    public void Mix17()
    {
        floatC = 4837.0f;
        floatC = 7169.0f;
        floatD = 2337.0f;
        floatA = 3070.0f;
        floatA = 2032.0f;
        FloatValueB = 7069.0f;

        if (BoolValueA == true || flagA == true)
        {
            flagA = flagA == false;
        }

        PublicCountB = IntValueP + PublicCountC;
        // Reads IntValueW before it is set to 70941.
        intB = IntValueF - IntValueW;
        IntValueQ = 31987;
        intA = 52871;
        // Writes intA, replacing the 52871 just stored.
        IntValueN = 26890;
        IntValueK = 19151;
        IntValueW = 70941;
        PublicCountB = 90625;
        textD = textB + textC;
        // floatC is 7069 and FloatValueC reads floatD (2337), so floatD becomes about 3.025.
        floatD = floatC / FloatValueC;
        // floatC = floatD / floatA, about 3.025 / 2032, roughly 0.00149.
        FloatValueB = FloatValueA / floatA;
    }

    public void Mix18()
    {
        for (Int32 i = 0; i < IntValueO; i++)
        {
            IntValueD += 1;
            intB += IntValueD;
        }

        // floatD = floatA / floatC.
        FloatValueC = floatA / FloatValueB;
        flagA = BoolValueA && flagE;
        IntValueT = IntValueI + IntValueJ;
        floatC = floatD - floatB;
        intA = IntValueV - IntValueP;
        FloatValueA = 3023.0f;
        floatC = 2612.0f;
        FloatValueB = 8695.0f;
        FloatValueC = 9788.0f;
        floatD = 1852.0f;
        floatA = 9596.0f;
        // floatC = floatB × 9596; this method never assigns floatB.
        FloatValueB = floatB * floatA;
        IntValueW = IntValueG + IntValueO;
    }

    public void Mix19()
    {
        textD = textC + textD;
        // Copies doubleC.
        PublicValueA = DoubleValueA;
        PublicValueA = DoubleValueA;
        PublicValueB = 5214d;
        doubleD = 7120d;
        PublicValueC = 9991d;
        IntValueJ = IntValueJ + IntValueF;
        floatA = 9815.0f;
        floatD = 840.0f;
        floatB = 433.0f;

        if (flagA == true)
        {
            BoolValueA = flagA == false;
        }

        // Stores flagC into PublicFlagA.
        BoolValueB = flagC && BoolValueA;
        // floatB = 9815 × 840 = 8244600, since FloatValueC reads floatD.
        floatB = floatA * FloatValueC;
        doubleD = doubleC + doubleB;
        // flagC = flagD || PublicFlagA.
        BoolValueA = BoolValueC || BoolValueB;
    }

    public void Mix20()
    {
        // flagD && flagD leaves flagD unchanged.
        BoolValueC = flagD && flagD;
        doubleA = PublicValueB - doubleB;
        // floatB = 2 × floatD.
        floatB = FloatValueC + FloatValueA;
        IntValueW = IntValueH;
        IntValueA = IntValueH;

        if (flagE == true)
        {
            flagA = flagA == false;
        }

        if (flagD == true || flagE == true)
        {
            flagE = flagE == false;
        }

        // doubleC - doubleC is 0 for a finite value and NaN otherwise; the next division gives 1
        // or NaN.
        PublicValueD = doubleC - DoubleValueA;
        PublicValueC = DoubleValueA / doubleC;
        FloatValueC = floatC * floatC;
        FloatValueC = 8127.0f;
        FloatValueA = 724.0f;
        // floatD ends at 909.
        FloatValueA = 909.0f;
    }

    public void Mix21()
    {
        intA = IntValueP;
        PublicCountA = IntValueP;
        FloatValueA = FloatValueC - floatB;
        intB = IntValueI + PublicCountA;
        // flagC = PublicFlagA && flagC.
        flagC = BoolValueB && flagC;
        PublicTextA = textB;
        textE = textB;
        // floatD divided by itself: 1 or NaN.
        floatD = floatD / FloatValueC;
        intB = 92603;
        PublicCountA = 29957;
        IntValueU = 80991;
        // PublicValueB, doubleC and doubleA all end up holding PublicValueC.
        PublicValueB = PublicValueC;
        DoubleValueA = PublicValueC;
        BoolValueC = flagD || flagE;
        doubleA = PublicValueC;
        doubleA = PublicValueC;
    }

    public void Mix22()
    {
        // Throws DivideByZeroException when IntValueS is 0.
        PublicCountB = IntValueV / IntValueS;

        if (flagC == true)
        {
            flagE = flagE == false;
        }

        // floatD takes floatC, then FloatValueC stores the same value into floatD again.
        floatD = FloatValueB;
        FloatValueC = FloatValueB;
        IntValueD = 39766;
        intB = 75757;
        IntValueM = 97828;
        textE = PublicTextB;
        textD = PublicTextB;
        FloatValueA = 209.0f;
        floatB = 488.0f;
        floatB = 2060.0f;
        // PublicFlagA = flagA || flagC.
        BoolValueB = flagA || BoolValueA;
        IntValueU = IntValueD - IntValueT;

        if (flagC || flagA)
        {
            flagA = flagA == false;
        }

        doubleD = doubleA / PublicValueA;
    }

    public void Mix23()
    {
        textB = PublicTextA;
        textC = PublicTextA;
        FloatValueC = 5443.0f;
        floatB = 4752.0f;
        FloatValueB = 3559.0f;
        flagB = flagD && flagC;
        PublicTextA = textA;
        PublicTextB = textA;
        textD = PublicTextA;
        textC = PublicTextA;
        // textD holds textA here, so textA is the format and textE the argument.
        textD = String.Format(textD, textE);
        // Both operands read floatD, giving 5443 + 5443 = 10886.
        floatA = FloatValueA + floatD;

        // flagB was just set to flagD && flagC, so flagD is flipped to false only when both were
        // true.
        if (flagD && flagB)
        {
            BoolValueC = BoolValueC == false;
        }

        DoubleValueA = doubleC / PublicValueA;
        flagD = BoolValueA || PublicFlagA;
    }

    public void Mix24()
    {
        // Flips PublicFlagA when flagD and flagC both hold.
        if (flagD == true && flagC == true)
        {
            PublicFlagA = PublicFlagA == false;
        }

        // floatC = floatD - floatC.
        floatC = FloatValueC - FloatValueB;
        IntValueA = IntValueQ * IntValueM;
        doubleB = PublicValueC;
        PublicValueB = PublicValueC;
        PublicValueA = 2763d;
        PublicValueC = 3587d;
        PublicValueB = 8637d;
        textB = textA;
        PublicTextB = textA;
        // Throws DivideByZeroException when IntValueO is 0.
        IntValueJ = IntValueP / IntValueO;
        intA = 97852;
        IntValueD = 4178;
        IntValueG = 46135;
        floatC = FloatValueB;
        FloatValueB = FloatValueB;
        // Replaces 46135 with IntValueM squared, which can overflow.
        IntValueG = IntValueM * IntValueM;
    }

    public void Mix25()
    {
        IntValueT = IntValueW - IntValueK;
        PublicTextA = textB + textD;
        // floatD keeps its value, and floatB copies it.
        floatD = FloatValueA;
        floatB = FloatValueA;
        doubleB = 6555d;
        doubleB = 548d;
        PublicValueC = 4308d;
        textB = String.Format(PublicTextA, textE);
        flagC = flagC || flagE;
        // doubleA = PublicValueB + 548.
        doubleA = PublicValueB + doubleB;
        IntValueW = IntValueN + IntValueO;
        // PublicCountB × IntValueM.
        IntValueD = IntValueR * IntValueM;

        if (flagE || flagA)
        {
            flagA = flagA == false;
        }
    }

    public void Mix26()
    {
        IntValueI = IntValueK * intA;
        PublicValueB = PublicValueD - doubleD;

        // Runs PublicCountA times, adding each incremented IntValueG to IntValueH.
        for (Int32 i = 0; i < PublicCountA; i++)
        {
            IntValueG += 1;
            IntValueH += IntValueG;
        }

        // Flips flagD when flagC or flagD is set.
        if (BoolValueA == true || BoolValueC == true)
        {
            BoolValueC = BoolValueC == false;
        }

        doubleA = PublicValueC + PublicValueB;
        PublicValueB = doubleD * DoubleValueA;
        // Throws DivideByZeroException when IntValueF is 0.
        IntValueT = IntValueK / IntValueF;
        textB = textA + textB;
        // textD, PublicTextB and textE all take textC.
        textD = textC;
        textC = textC;
        PublicTextB = textD;
        textE = textD;
    }

    public void Mix27()
    {
        PublicValueB = 5711d;
        PublicValueB = 3841d;
        doubleA = 2353d;
        // PublicValueB = 3841 + doubleC.
        PublicValueB = PublicValueB + DoubleValueA;
        flagB = PublicFlagA && flagA;
        // Replaces the flagB set just above; flagD && BoolValueC is flagD.
        flagB = flagD && BoolValueC;
        doubleC = doubleD - PublicValueB;
        PublicValueA = PublicValueA * DoubleValueA;

        if (BoolValueC == true)
        {
            BoolValueC = flagE == false;
        }

        // flagE = flagC || flagD.
        flagE = BoolValueA || flagD;
        PublicValueA = PublicValueC + DoubleValueA;
        // floatD = floatB - floatD.
        floatD = floatB - FloatValueA;
    }

    public void Mix28()
    {
        PublicValueA = doubleC / PublicValueB;
        IntValueN = 72531;
        IntValueD = 43642;
        IntValueT = 23558;
        doubleC = DoubleValueA + doubleB;
        // Throws DivideByZeroException when IntValueV is 0, and replaces the 72531 in intA.
        IntValueN = IntValueS / IntValueV;
        IntValueQ = IntValueS - PublicCountB;

        // When flagC holds, flagB becomes the negation of PublicFlagA.
        if (BoolValueA == true)
        {
            flagB = PublicFlagA == false;
        }

        doubleB = PublicValueB - PublicValueA;
        PublicValueA = DoubleValueA / doubleA;
        flagE = flagB || flagB;
        // Stored into doubleC.
        DoubleValueA = PublicValueC / PublicValueA;
    }

    public void Mix29()
    {
        // When flagD holds, this stores !flagD, so flagB becomes false.
        if (flagD == true)
        {
            flagB = BoolValueC == false;
        }

        PublicValueA = doubleA - doubleB;
        PublicValueC = 8431d;
        PublicValueA = 6355d;
        PublicValueD = 3199d;
        // PublicFlagA = flagC || PublicFlagA.
        PublicFlagA = BoolValueA || BoolValueB;
        FloatValueB = 788.0f;
        floatA = 2254.0f;
        FloatValueC = 4200.0f;
        textC = String.Format(textA, PublicTextB);
        IntValueM = 35371;
        IntValueC = 27714;
        IntValueB = 89044;
        // floatD = 4200 × 2254 = 9466800, since FloatValueC reads floatD.
        FloatValueC = floatD * floatA;
        doubleB = doubleB / doubleC;
        // doubleD = 8431 + 6355 = 14786.
        doubleD = PublicValueC + PublicValueA;
    }

    public void Mix30()
    {
        // When flagD holds, flagA becomes the negation of flagC.
        if (flagD == true)
        {
            flagA = BoolValueA == false;
        }

        doubleC = DoubleValueA * doubleD;
        // floatD becomes 0 or NaN, then takes floatB twice below.
        FloatValueC = floatC - floatC;
        floatD = floatB;
        FloatValueC = floatB;
        textD = String.Format(textE, textB);
        textC = String.Format(PublicTextB, textC);
        IntValueL = IntValueG * IntValueP;
        // flagC = flagD || flagC.
        flagC = flagD || flagC;
        floatA = 4643.0f;
        FloatValueC = 672.0f;
        floatA = 6966.0f;

        // Uses flagA as possibly set at the start of the method to decide whether to flip flagC.
        if (flagA == true)
        {
            BoolValueA = BoolValueA == false;
        }
    }
}
