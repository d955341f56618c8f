/// <summary>
/// Holds numeric, text and flag fields that thirty parameterless Step methods read and overwrite in
/// place, with no return values and no other input. Each Step works only on this shared instance
/// state, so what it computes depends on what earlier calls left behind and on the order callers
/// run them in. Five fields are also exposed through wrapper properties that read and write the
/// same storage, so a write under one name shows under the other. Integer divisions in some steps
/// throw DivideByZeroException while their divisor is zero, whereas floating-point divisions yield
/// infinity or NaN instead.
/// </summary>
class FillerState {
    private double doubleA;
    public double DoubleB;
    public float FloatA;
    public double DoubleC;
    public float FloatB;
    private string textA;
    private string textB;
    private string textC;
    private double doubleD;
    private double doubleE;
    private float floatC;
    public int CountA;
    public string TextD;
    private float floatD;
    private float floatE;
    private double doubleF;
    public string TextE;
    public int CountB;
    private float floatF;
    private string textF;
    private bool flagA;
    public bool FlagB;
    private double doubleG;
    public float FloatG;
    private float floatH;
    private string textG;
    private double doubleH;
    private float floatI;
    public bool FlagC;
    private bool flagD;
    /// <summary>
    /// Nothing is initialised here, so every field starts at its default: 0 for numbers, false for
    /// flags and null for strings; concatenating null strings gives an empty string, but a null
    /// format passed to string.Format throws ArgumentNullException.
    /// </summary>
    public FillerState() {
    }
    public int CountC { get; set; }
    public int CountD { get; set; }
    public int CountE { get; set; }
    public int CountF { get; set; }
    public int CountG { get; set; }
    public int CountH { get; set; }
    public int CountI { get; set; }
    public int CountJ { get; set; }
    /// <summary>
    /// This property and the other wrappers named with a Value suffix have no logic of their own,
    /// so FloatGValue and FloatG are one value, as are FlagCValue and FlagC, FlagAValue and flagA,
    /// DoubleBValue and DoubleB, and FloatBValue and FloatB.
    /// </summary>
    public float FloatGValue {
        get { return FloatG; }
        set { FloatG = value; }
    }
    public int CountK { get; set; }
    public int CountL { get; set; }
    public bool FlagCValue {
        get { return FlagC; }
        set { FlagC = value; }
    }
    public int CountM { get; set; }
    public int CountN { get; set; }
    public int CountO { get; set; }
    public int CountP { get; set; }
    public bool FlagAValue {
        get { return flagA; }
        set { flagA = value; }
    }
    public int CountQ { get; set; }
    public int CountR { get; set; }
    public int CountS { get; set; }
    public int CountT { get; set; }
    public int CountU { get; set; }
    public int CountV { get; set; }
    public double DoubleBValue {
        get { return DoubleB; }
        set { DoubleB = value; }
    }
    public int CountW { get; set; }
    public int CountX { get; set; }
    public int CountY { get; set; }
    public float FloatBValue {
        get { return FloatB; }
        set { FloatB = value; }
    }
    public int CountZ { get; set; }
    public int CountAa { get; set; }
    public void Step01() {
        textC = textF;
        TextD = textF;
        // flagA is inverted only when both flagD and FlagB are set; otherwise it keeps its
        // previous value.
        if (flagD && FlagB) {
            FlagAValue = !FlagAValue;
        }
        doubleA = doubleA + doubleA;
        floatE = FloatA;
        floatH = FloatA;
        textG = textC + textC;
        DoubleB = doubleF + doubleD;
        // Each pass bumps CountM first and then adds the new value, so CountX grows by a run of
        // consecutive numbers; with CountM 0 and CountN 3, CountM ends at 3 and CountX gains 1+2+3
        // = 6. Large counts wrap silently in the default unchecked context.
        for (int a = 0; a < CountN; a++) {
            CountM++;
            CountX += CountM;
        }
        doubleA = doubleH / doubleD;
        doubleH = 9823d;
        // DoubleBValue and DoubleB share storage, so the 9374 is replaced by 5162 before it is
        // read; with doubleE at 0, DoubleB ends as 5162.
        DoubleBValue = 9374d;
        DoubleB = 5162d;
        DoubleB = DoubleBValue - doubleE;
    }
    public void Step02() {
        CountV = 79062;
        CountR = 34013;
        CountX = 67437;
        textA = textB + textF;
        // Both operands are doubles, so a zero DoubleB gives infinity or NaN here rather than an
        // exception.
        DoubleB = doubleA / DoubleB;
        doubleH = DoubleC / doubleE;
        CountO = CountH * CountM;
        CountN = 47994;
        CountT = 30437;
        CountX = 54238;
        floatI = 2285f;
        floatD = 1500f;
        FloatA = 4545f;
        // CountT is set to 30437 a few lines earlier, so this integer divisor is nonzero; with
        // CountG at 91428, as Step05 leaves it, CountP becomes 3.
        CountP = CountG / CountT;
        FlagB = FlagAValue || flagA;
        // TextE is used as the format string; while it is still null this call throws.
        textA = string.Format(TextE, textG);
    }
    public void Step03() {
        floatH = 8776f;
        floatH = 2178f;
        floatH = 2976f;
        CountM = 1761;
        CountX = 91016;
        CountK = 41802;
        doubleE = DoubleBValue / doubleF;
        doubleG = doubleG;
        // doubleE ends as doubleG, which replaces the quotient computed two lines earlier.
        doubleE = doubleG;
        floatC = 5143f;
        FloatGValue = 6006f;
        FloatBValue = 5137f;
        flagD = flagA || FlagAValue;
        CountH = CountO;
        CountB = CountO;
        FloatB = floatE;
        FloatB = floatE;
        // FlagB is overwritten only when FlagC is set; otherwise it keeps the value left by
        // earlier steps.
        if (FlagCValue) {
            FlagB = !FlagAValue;
        }
        textB = TextE + textA;
    }
    public void Step04() {
        // The second check reads FlagC after this first one may already have cleared it, so the
        // two conditional flips interact.
        if (FlagCValue && FlagAValue) {
            FlagCValue = !FlagCValue;
        }
        CountD = CountO;
        CountA = CountO;
        textG = textB;
        textF = textB;
        FloatB = 9972f;
        FloatGValue = 2020f;
        floatC = 917f;
        if (FlagAValue && FlagB) {
            FlagC = !FlagC;
        }
        doubleG = doubleE;
        // doubleD takes doubleE's value before doubleE is reset to 7376 below, so the final
        // subtraction uses the old doubleE: DoubleB ends as 970 minus that value.
        doubleD = doubleE;
        floatE = FloatG / floatI;
        DoubleBValue = doubleF / doubleG;
        doubleH = 970d;
        doubleF = 5992d;
        doubleE = 7376d;
        DoubleBValue = doubleH - doubleD;
    }
    public void Step05() {
        TextE = TextE + textA;
        CountU = 99167;
        CountG = 91428;
        CountB = 4401;
        doubleG = DoubleBValue;
        DoubleBValue = DoubleBValue;
        // With FlagC and FlagB both set, flagA is first set to false here, the next check is then
        // skipped, and the flip below turns it back to true.
        if (FlagCValue) {
            flagA = !FlagB;
        }
        TextD = textC + textG;
        if (FlagAValue) {
            FlagAValue = !flagD;
        }
        CountK = CountN + CountQ;
        if (FlagCValue && FlagB) {
            flagA = !flagA;
        }
        DoubleB = doubleD * doubleH;
        floatE = 939f;
        FloatB = 1062f;
        floatD = 6945f;
    }
    public void Step06() {
        // Float division: a zero floatI gives infinity or NaN without throwing.
        floatH = floatC / floatI;
        DoubleB = doubleA;
        DoubleC = doubleA;
        CountD = CountU * CountK;
        doubleG = doubleE + doubleG;
        doubleF = doubleA + DoubleC;
        floatF = floatE + FloatA;
        TextD = textB + textB;
        textA = textC;
        TextD = textC;
        flagD = FlagAValue || flagA;
        // floatF was set above from floatE + FloatA, so this product uses this step's new floatF.
        floatI = floatF * FloatB;
    }
    public void Step07() {
        floatC = FloatG + floatD;
        CountN = CountO + CountK;
        floatD = 1689f;
        floatE = 1842f;
        floatD = 6802f;
        FloatG = floatI / floatF;
        // FlagC can be flipped twice in this step, once here and once below, so two true
        // conditions return it to where it started.
        if (flagD && flagA) {
            FlagC = !FlagC;
        }
        floatD = floatF + FloatB;
        textF = string.Format(TextE, TextD);
        flagD = flagD || flagD;
        if (FlagAValue || FlagC) {
            FlagC = !FlagC;
        }
        // Integer division: this throws DivideByZeroException if CountX is zero when the step
        // runs.
        CountV = CountJ / CountX;
    }
    public void Step08() {
        CountG = CountA * CountQ;
        FloatBValue = 4879f;
        FloatBValue = 5697f;
        FloatA = 4712f;
        if (flagA && FlagC) {
            FlagCValue = !FlagCValue;
        }
        // FloatB holds 5697 at this point, so with FloatA at 4712 floatE becomes about 0.827.
        floatE = FloatA / FloatB;
        CountT = 80679;
        CountD = 45385;
        CountF = 44121;
        floatF = FloatA;
        FloatG = FloatA;
        DoubleC = DoubleB - doubleE;
        if (FlagB && flagA) {
            flagA = !flagA;
        }
        floatC = 6310f;
        FloatA = 7876f;
        floatD = 1550f;
        // The divisor is the 5697 set above through FloatBValue, not the later FloatA value.
        FloatGValue = floatH / FloatBValue;
    }
    public void Step09() {
        FloatBValue = 3414f;
        floatF = 766f;
        FloatG = 9134f;
        FloatBValue = FloatBValue + floatD;
        CountU = CountX - CountR;
        flagD = FlagCValue || FlagB;
        textB = textB;
        textB = textB;
        // doubleE is computed with doubleD before doubleD is set to 8697 further down, so the new
        // doubleD only affects later steps.
        doubleE = doubleH * doubleD;
        doubleA = 7776d;
        doubleA = 7688d;
        doubleD = 8697d;
        textA = textF + textC;
        // This replaces both constants written to doubleA above.
        doubleA = doubleE * doubleH;
        floatD = floatI / FloatGValue;
    }
    public void Step10() {
        doubleE = doubleH - DoubleBValue;
        TextD = string.Format(textC, TextD);
        TextE = textA;
        textF = textA;
        CountB = CountN * CountO;
        doubleF = doubleG + doubleH;
        textA = TextE;
        textB = TextE;
        // FlagC changes only when flagA is set; it then takes the inverse of flagD.
        if (flagA) {
            FlagC = !flagD;
        }
        for (int a = 0; a < CountAa; a++) {
            CountM++;
            CountF += CountM;
        }
        doubleH = doubleA / DoubleB;
        // Dividing the value by itself gives 1 for any finite nonzero DoubleB, and NaN for 0,
        // infinity or NaN; doubleH above reads DoubleB before this overwrite.
        DoubleB = DoubleBValue / DoubleBValue;
    }
    public void Step11() {
        doubleF = 484d;
        DoubleBValue = 7390d;
        doubleE = 7628d;
        if (flagD && FlagB) {
            flagA = !flagA;
        }
        DoubleB = DoubleB - doubleF;
        FloatA = 8490f;
        FloatG = 5389f;
        floatE = 3771f;
        CountD = CountE - CountE;
        // floatH divided by itself gives 1, or NaN when floatH is 0, infinite or NaN.
        FloatG = floatH / floatH;
        textB = textB + textG;
        doubleG = DoubleBValue - DoubleB;
        // The bound CountN is not changed inside the loop, so it runs exactly CountN times while
        // CountX and CountO accumulate.
        for (int a = 0; a < CountN; a++) {
            CountX++;
            CountO += CountX;
        }
        FloatA = floatI / floatH;
    }
    public void Step12() {
        // flagA survives only if FlagC is set; otherwise it is cleared.
        FlagAValue = FlagCValue && FlagAValue;
        TextD = string.Format(TextE, textB);
        if (FlagC && FlagB) {
            flagD = !flagD;
        }
        if (flagA && FlagB) {
            FlagCValue = !FlagCValue;
        }
        DoubleBValue = DoubleBValue * doubleD;
        FlagCValue = flagD || FlagCValue;
        doubleH = DoubleC + doubleF;
        // Integer division: throws DivideByZeroException when CountO is zero.
        CountF = CountZ / CountO;
        doubleH = DoubleC;
        doubleH = DoubleC;
        floatE = FloatBValue / floatH;
    }
    public void Step13() {
        // Two independent accumulation loops follow; their bounds CountI and CountH are not
        // modified in their bodies.
        for (int a = 0; a < CountI; a++) {
            CountQ++;
            CountT += CountQ;
        }
        doubleA = 6700d;
        doubleD = 1893d;
        doubleE = 516d;
        FloatG = FloatG;
        floatH = FloatG;
        for (int b = 0; b < CountH; b++) {
            CountD++;
            CountJ += CountD;
        }
        CountS = CountY * CountR;
        if (flagD && flagA) {
            FlagB = !FlagB;
        }
        DoubleBValue = doubleF + doubleG;
        TextE = textB + TextE;
        doubleE = doubleD;
        DoubleB = doubleD;
        // FlagC stays set only if FlagB is set too.
        FlagCValue = FlagB && FlagCValue;
    }
    public void Step14() {
        textF = string.Format(TextD, textA);
        FloatB = floatI;
        FloatB = floatI;
        // flagA takes the inverse of flagD only while FlagC is set.
        if (FlagCValue) {
            flagA = !flagD;
        }
        DoubleBValue = 3514d;
        doubleF = 9991d;
        doubleH = 676d;
        textG = textA + textF;
        FloatGValue = floatF;
        FloatB = floatF;
        FloatGValue = floatC;
        FloatGValue = floatC;
        if (FlagAValue || FlagC) {
            FlagC = !FlagC;
        }
        CountS = CountV + CountK;
        // CountS was assigned on the previous line, so CountY is CountV + CountK + CountC.
        CountY = CountS + CountC;
    }
    public void Step15() {
        flagD = flagA && FlagB;
        textB = textA;
        textB = textA;
        // DoubleB and doubleA take the same value, so doubleH becomes 1 for finite nonzero input,
        // and NaN for 0; doubleH is then replaced by 2439 a few lines later anyway.
        DoubleB = DoubleBValue;
        doubleA = DoubleBValue;
        doubleH = DoubleBValue / doubleA;
        textF = string.Format(textG, textF);
        textF = string.Format(TextD, textB);
        textG = textC + TextE;
        floatH = FloatBValue;
        FloatBValue = FloatBValue;
        FloatA = floatF;
        FloatA = floatF;
        DoubleB = 2664d;
        doubleH = 2439d;
        // Because DoubleBValue is DoubleB, this replaces the 2664 written above, so DoubleB ends
        // as 1913.
        DoubleBValue = 1913d;
    }
    public void Step16() {
        CountY = CountR * CountE;
        doubleE = doubleH - doubleG;
        // TextD serves as both format and argument; a null TextD throws here.
        textC = string.Format(TextD, TextD);
        TextE = string.Format(textF, textC);
        FlagB = FlagAValue && FlagB;
        doubleG = doubleH / doubleD;
        TextE = textA;
        textA = textA;
        doubleF = DoubleB;
        DoubleB = DoubleB;
        CountM = 59795;
        CountU = 56924;
        CountL = 19230;
        // FlagC becomes set if either flagA or FlagC was set, so once set it stays set through
        // this step.
        FlagCValue = FlagAValue || FlagCValue;
    }
    public void Step17() {
        textF = textB + TextD;
        doubleF = 2269d;
        doubleA = 8932d;
        DoubleB = 7680d;
        flagD = FlagAValue && FlagB;
        FloatG = FloatB * floatF;
        CountO = CountN;
        CountA = CountN;
        // Inside this branch flagD is true, so flagA is always cleared here.
        if (flagD) {
            FlagAValue = !flagD;
        }
        doubleE = doubleF - doubleF;
        // Both factors were set just above, so doubleD becomes 8932 × 7680 = 68,597,760.
        doubleD = doubleA * DoubleB;
        floatD = FloatG;
        FloatG = FloatG;
        // DoubleBValue is DoubleB, which is 7680 here, so doubleE becomes 8932 / 7680, about
        // 1.163.
        doubleE = doubleA / DoubleBValue;
    }
    public void Step18() {
        textC = string.Format(textG, textC);
        DoubleBValue = 1603d;
        DoubleC = 9607d;
        doubleD = 4585d;
        DoubleC = 8162d;
        doubleH = 6479d;
        doubleE = 2013d;
        DoubleC = 2374d;
        // DoubleBValue writes DoubleB, so DoubleB ends as 374; DoubleC ends as 2374 after its
        // three writes.
        DoubleBValue = 374d;
        doubleG = 9677d;
        flagA = flagD || FlagB;
        TextD = TextD;
        textA = TextD;
        FlagB = FlagAValue || flagA;
        textF = textC;
        TextD = textC;
        TextD = textG + TextD;
        // Reads DoubleB as 374 and doubleG as 9677, so doubleE becomes about 0.0386.
        doubleE = DoubleB / doubleG;
    }
    public void Step19() {
        CountV = CountU + CountG;
        CountM = 36702;
        CountD = 15818;
        CountK = 77154;
        floatH = FloatB;
        FloatGValue = FloatB;
        // CountP bounds the loop and is not changed in its body; CountH increments before being
        // added, as in the other accumulation loops.
        for (int a = 0; a < CountP; a++) {
            CountH++;
            CountO += CountH;
        }
        textB = TextD;
        textA = TextD;
        floatC = floatE / FloatB;
        textC = string.Format(textF, TextD);
        floatF = FloatGValue * floatC;
        textF = textA + textC;
        // FlagC ends as a copy of flagD.
        FlagCValue = flagD || flagD;
    }
    public void Step20() {
        CountC = 36580;
        CountF = 8253;
        CountW = 21113;
        floatC = floatH - floatI;
        textG = string.Format(textG, TextE);
        // Uses CountP and CountJ before both are reset below, and throws DivideByZeroException if
        // CountJ is zero.
        CountN = CountP / CountJ;
        textB = string.Format(textG, textF);
        FlagB = FlagB && FlagC;
        CountQ = 68548;
        CountJ = 13044;
        CountP = 68093;
        if (flagD) {
            flagD = !FlagC;
        }
        CountE = CountE * CountM;
        doubleE = doubleF + doubleD;
    }
    public void Step21() {
        textB = textA;
        TextD = textA;
        textG = string.Format(textC, TextD);
        // floatI is read before it is set to 9170 below, so this subtraction uses the value from
        // earlier steps.
        FloatGValue = floatI - FloatGValue;
        if (flagD && FlagB) {
            flagA = !flagA;
        }
        floatI = 9170f;
        FloatA = 967f;
        floatD = 7290f;
        textB = textA + textB;
        textC = textF;
        TextD = textF;
        floatH = FloatGValue;
        FloatGValue = FloatGValue;
        // After the conditional flip, flagA is also forced on whenever FlagB is set.
        flagA = flagA || FlagB;
        textG = textF;
        textA = textF;
    }
    public void Step22() {
        doubleH = DoubleB - DoubleC;
        floatC = FloatGValue * floatH;
        // floatH is read here and then replaced, so the line above used the old floatH.
        floatH = floatI / floatH;
        textF = textA + textF;
        if (flagA || FlagAValue) {
            FlagAValue = !FlagAValue;
        }
        // Integer division: throws when CountV is zero.
        CountR = CountL / CountV;
        textA = string.Format(textA, textC);
        CountQ = CountB;
        CountL = CountB;
        floatF = 7551f;
        FloatGValue = 9238f;
        FloatB = 7051f;
        // Replaces the 7051 written just before, giving floatI × 7551.
        FloatB = floatI * floatF;
    }
    public void Step23() {
        doubleF = doubleF + DoubleBValue;
        FlagB = FlagC || flagD;
        floatI = FloatBValue / floatD;
        // CountC is both dividend target and divisor, so a zero CountC throws.
        CountC = CountM / CountC;
        doubleF = doubleE * doubleE;
        DoubleC = DoubleC * DoubleC;
        CountR = CountP * CountE;
        floatC = FloatBValue * floatF;
        // doubleF ends as this product; the two earlier assignments to it are discarded.
        doubleF = doubleA * doubleH;
        floatE = floatH * FloatGValue;
    }
    public void Step24() {
        floatC = FloatG * FloatA;
        // Gives 1 for a finite nonzero doubleF and NaN for 0 or infinity, and is not changed again
        // in this step.
        doubleD = doubleF / doubleF;
        textF = string.Format(textG, textC);
        floatC = floatE / floatH;
        doubleE = 4634d;
        DoubleC = 290d;
        doubleH = 5700d;
        doubleG = 3973d;
        doubleF = 1402d;
        doubleF = 2676d;
        textC = string.Format(TextD, TextE);
        DoubleB = DoubleBValue;
        doubleH = DoubleBValue;
        textG = textC + TextE;
        // Each pass adds one and then doubles, so CountB goes from b to 2(b+1): from 0 with CountA
        // 2 it becomes 2, then 6. The value grows exponentially and wraps in the default unchecked
        // context.
        for (int a = 0; a < CountA; a++) {
            CountB++;
            CountB += CountB;
        }
    }
    public void Step25() {
        TextD = textF;
        TextD = textF;
        FloatBValue = floatF / FloatGValue;
        textC = string.Format(TextE, textF);
        FlagC = FlagC || FlagAValue;
        floatD = floatD - FloatG;
        floatC = FloatA / floatE;
        // floatD was updated above from floatD - FloatG, so this product uses the new floatD.
        floatC = floatH * floatD;
        textC = TextE;
        textG = TextE;
        textA = textC;
        textC = textC;
        TextD = textB + TextD;
    }
    public void Step26() {
        FlagCValue = FlagB && FlagB;
        flagA = flagA && FlagAValue;
        if (FlagC || FlagC) {
            FlagC = !FlagC;
        }
        CountJ = 40486;
        CountQ = 12907;
        CountD = 49187;
        CountK = CountY;
        CountD = CountY;
        FloatA = FloatBValue;
        floatH = FloatBValue;
        textF = string.Format(textB, textA);
        if (FlagC && FlagC) {
            FlagAValue = !FlagAValue;
        }
        if (FlagCValue) {
            flagA = !flagA;
        }
        // CountJ was set to 40486 above, so CountY becomes CountS × 40486.
        CountY = CountS * CountJ;
    }
    public void Step27() {
        FloatB = FloatBValue + floatD;
        flagD = flagA && flagD;
        doubleA = doubleF;
        doubleE = doubleF;
        if (FlagCValue) {
            FlagAValue = !flagD;
        }
        // A finite doubleF minus itself is 0; an infinite or NaN doubleF gives NaN.
        doubleH = doubleF - doubleF;
        if (FlagC) {
            FlagB = !FlagCValue;
        }
        // Integer division: throws when CountAa is zero.
        CountX = CountE / CountAa;
        // Multiplies and then subtracts doubleF: with DoubleB 2 and doubleF 3, DoubleB becomes 6
        // and then 3.
        DoubleBValue = DoubleBValue * doubleA;
        textA = textA + textF;
        DoubleB = DoubleBValue - doubleF;
    }
    public void Step28() {
        DoubleB = doubleG - doubleD;
        floatI = FloatB / floatF;
        floatD = 1610f;
        floatD = 8845f;
        FloatG = 4254f;
        textB = textB;
        TextD = textB;
        DoubleB = DoubleB - doubleA;
        for (int a = 0; a < CountQ; a++) {
            CountR++;
            CountX += CountR;
        }
        FlagC = FlagC || flagD;
        for (int b = 0; b < CountG; b++) {
            CountI++;
            CountM += CountI;
        }
        FlagC = flagA || FlagCValue;
        // The bound is copied first because the loop increments CountT itself; comparing against
        // CountT directly would keep the limit moving ahead of c.
        int countTStart = CountT;
        for (int c = 0; c < countTStart; c++) {
            CountT++;
            CountW += CountT;
        }
    }
    public void Step29() {
        textC = TextE + textC;
        FloatG = floatH;
        FloatGValue = floatH;
        textF = textA + textA;
        // Integer division: throws when CountK is zero.
        CountG = CountD / CountK;
        floatH = floatI - FloatBValue;
        // CountJ and CountAa receive CountV before it is recomputed below, so they hold the
        // previous value.
        CountJ = CountV;
        CountAa = CountV;
        if (FlagB && FlagC) {
            FlagC = !FlagC;
        }
        if (flagD && flagA) {
            FlagB = !FlagB;
        }
        CountV = CountO - CountF;
        if (flagD) {
            FlagC = !flagA;
        }
    }
    public void Step30() {
        TextE = textA + textF;
        textA = textA + textA;
        CountR = CountQ - CountP;
        flagD = FlagAValue || FlagC;
        if (FlagB && FlagCValue) {
            flagA = !flagA;
        }
        // Float division: a zero doubleH gives infinity or NaN.
        DoubleB = DoubleB / doubleH;
        flagD = FlagB || FlagAValue;
        FloatG = FloatB / floatF;
        // FlagB ends set only if FlagC is set; FlagCValue and FlagC read the same field.
        FlagB = FlagCValue && FlagC;
        doubleH = doubleA / doubleF;
    }
}
