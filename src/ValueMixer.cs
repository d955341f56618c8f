/// <summary>
/// Keeps a large pool of int, double, float, string and bool state, and each parameterless Step
/// method reads and overwrites part of that pool in place, returning nothing. All state lives in
/// fields shared by every step, so a step's result depends on which steps ran before it. Scale and
/// Total are views over the public fields scaleA and counterE, so a write through either name
/// changes the other. The integer divisions throw DivideByZeroException on a zero divisor, float
/// and double divisions yield infinity or NaN instead, and each string.Format call uses a string
/// field as its format.
/// </summary>
internal class ValueMixer  
{  
    private int counterB;  
    private double valueA;  
    private bool flagC;  
    public int counterA;  
    public int CountB { get; set; }  
    /// <summary>
    /// Reads and writes scaleA directly, so `Scale = x` and `scaleA = x` are the same store; Step04
    /// sets scaleA through Scale and then adds scaleB to it.
    /// </summary>
    public float Scale { get { return scaleA; } set { scaleA = value; } }  
    public int CountC { get; set; }  
    public int CountD { get; set; }  
    public int CountE { get; set; }  
    public int CountF { get; set; }  
    public int CountA { get; set; }  
    public int CountG { get; set; }  
    public int CountH { get; set; }  
    /// <summary>
    /// Backed by counterE, so the loop in Step02 and the assignments in Step20, Step21 and Step26
    /// all change Total.
    /// </summary>
    public int Total { get { return counterE; } set { counterE = value; } }  
    public int CountI { get; set; }  
    public int CountJ { get; set; }  
    public int CountK { get; set; }  
    public int CountL { get; set; }  
    public int CountM { get; set; }  
    public int CountN { get; set; }  
    public int CountO { get; set; }  
    public int CountP { get; set; }  
    public int CountQ { get; set; }  
    public int CountR { get; set; }  
    public int CountS { get; set; }  
    public int CountT { get; set; }  
    public int CountU { get; set; }  
    public int CountV { get; set; }  
    public int CountW { get; set; }  
    public int CountX { get; set; }  
    public int CountY { get; set; }  
    public int CountZ { get; set; }  
    public int LimitA { get; set; }  
    public int LimitB { get; set; }  
    private string textA;  
    public int counterE;  
    public float scaleA;  
    private int counterF;  
    public bool flagA;  
    private string textD;  
    private double valueG;  
    public string textF;  
    public double valueB;  
    public int counterD;  
    private int counterG;  
    private string textG;  
    private double valueC;  
    private int counterC;  
    private string textC;  
    public double valueI;  
    private bool flagB;  
    private float scaleB;  
    private double valueD;  
    private double valueH;  
    private float scaleD;  
    public double valueE;  
    private double valueF;  
    private string textB;  
    private float scaleC;  
    public string textE;  

    public void Step01() {  
        scaleB = 555f;  
        // This assigns scaleA, so the product below uses 5845 and not the earlier scaleA; with
        // scaleC = 2, scaleA becomes 11690.
        Scale = 5845f;  
        scaleD = 8399f;  
        // Reads valueA before it is replaced by 4740 below.
        valueB = valueG + valueA;  
        valueD = 4861d;  
        valueH = 3764d;  
        valueA = 4740d;  
        scaleA = scaleC * scaleA;  
        // Integer division truncates toward zero, for example 7 / 2 = 3, and throws
        // DivideByZeroException when CountU is 0; Step05 sets CountU from LimitB + CountH.
        CountX = CountP / CountU;  
        valueC = valueH - valueB;  
        CountC = CountF - CountJ;  
        // valueG takes valueF before valueF becomes 9356, so the last line gives 9356 / old
        // valueF; an old valueF of 4 yields 2339, and 0 yields an infinite value.
        valueG = valueF;  
        valueD = valueF;  
        valueF = 9356d;  
        valueE = 2464d;  
        valueH = 2235d;  
        valueG = valueF / valueG;  
    }  

    public void Step02() {  
        textF = textB;  
        textB = textB;  
        // Toggles flagC when either flag is set, so a true flagC turns false, and a false flagC
        // turns true only when flagA is set.
        if (flagA || flagC) {  
            flagC = !flagC;  
        }  
        valueD = valueE + valueG;  
        textG = textG + textA;  
        // String concatenation treats a null operand as empty, so null fields give "" here instead
        // of throwing.
        textF = textC + textB;  
        textG = textA + textB;  
        textD = textB + textG;  
        // Runs CountS times and never when CountS is zero or negative; starting from counterD = 0
        // with CountS = 3, counterD ends at 3 and counterE (Total) grows by 1 + 2 + 3 = 6.
        for (int a = 0; a < CountS; a++)  
        {  
            counterD++;  
            counterE += counterD;  
        }  
        textD = textB + textB;  
        valueI = valueG + valueB;  
    }  

    public void Step03() {  
        textG = textF;  
        textG = textF;  
        valueG = valueB + valueB;  
        // Scale and scaleA are the same field, so this doubles scaleA, for example 1.5 becomes 3.
        Scale = scaleA + Scale;  
        if (flagB && flagA)  
        {  
            flagC = !flagC;  
        }  
        Total = CountO + CountF;  
        valueC = valueC / valueB;  
        // Both integer divisions here throw when CountV or CountF is 0.
        CountL = CountN / CountV;  
        CountS = CountG;  
        CountA = CountG;  
        CountI = CountD / CountF;  
        CountZ = CountY - CountA;  
    }  

    public void Step04() {  
        // Gives 0 for a finite valueB, but NaN when valueB is infinite or NaN.
        valueE = valueB - valueB;  
        CountX = 82623;  
        counterA = 74585;  
        CountQ = 22236;  
        textD = textG;  
        textB = textG;  
        scaleC = Scale;  
        scaleA = Scale;  
        for (int a = 0; a < CountK; a++)  
        {  
            CountG++;  
            counterB += CountG;  
        }  
        // Scale reads scaleA, so in effect scaleA += scaleB.
        scaleA = scaleB + Scale;  
        // Formats textC into the pattern held in textA; this throws ArgumentNullException if textA
        // is null and FormatException if it names an argument index above 0.
        textC = string.Format(textA, (object)textC);  
        valueI = valueH - valueD;  
        // Continues from the CountG left by the first loop: with CountG = 0 and CountK = CountA =
        // 2, counterB gains 1 + 2 and CountW gains 3 + 4.
        for (int b = 0; b < CountA; b++)  
        {  
            CountG++;  
            CountW += CountG;  
        }  
        if (flagC)  
        {  
            flagA = !flagC;  
        }  
    }  

    public void Step05() {  
        // CountU is the divisor in Step01 and Step09.
        CountU = LimitB + CountH;  
        if (flagC && flagB)  
        {  
            flagC = !flagC;  
        }  
        textF = textC + textC;  
        counterD = counterA * CountF;  
        // Replaces whatever the block above left in flagC; the next block then clears a true
        // flagC, so flagC is false from here on.
        flagC = flagB || flagB;  
        valueG = valueF - valueF;  
        if (flagC)  
        {  
            flagC = !flagC;  
        }  
        CountO = CountS * CountS;  
        // With flagC now false, this clears a true flagB, so Step05 always ends with both flagB
        // and flagC false.
        if (flagC || flagB)  
        {  
            flagB = !flagB;  
        }  
        scaleC = 9668f;  
        scaleA = 3959f;  
        scaleC = 5742f;  
    }  

    public void Step06() {  
        scaleD = scaleC + scaleB;  
        flagA = flagB && flagC;  
        scaleC = 9404f;  
        scaleC = 2698f;  
        Scale = 8464f;  
        CountL = 50130;  
        counterF = 7154;  
        CountB = 24037;  
        // flagB stays true only when both flags were set, and in that case the block below flips
        // flagC to false.
        flagB = flagB && flagC;  
        valueF = 2835d;  
        valueA = 9068d;  
        valueG = 2322d;  
        if (flagB && flagC)  
        {  
            flagC = !flagC;  
        }  
        textG = textG + textE;  
        // textD is the format and textC its argument.
        textA = string.Format(textD, (object)textC);  
        CountY = 49758;  
        CountS = 81912;  
        CountX = 79034;  
    }  

    public void Step07() {  
        valueI = valueA + valueG;  
        valueD = valueB - valueD;  
        textC = textF;  
        textA = textF;  
        scaleA = scaleB - scaleB;  
        // Loops CountA times, raising CountC by one each pass and adding the new value to CountL.
        for (int a = 0; a < CountA; a++)  
        {  
            CountC++;  
            CountL += CountC;  
        }  
        textA = textB + textB;  
        valueA = valueF - valueF;  
        if (flagB)  
        {  
            flagB = !flagC;  
        }  
        scaleA = Scale + scaleD;  
        flagB = flagA || flagC;  
    }  

    public void Step08() {  
        // With scaleB = 2 and Scale = 3, scaleD, Scale and scaleB all become 6, then scaleA
        // becomes scaleC + 6 and scaleD becomes 12.
        scaleD = scaleB * Scale;  
        valueB = valueD;  
        valueG = valueD;  
        textF = textG;  
        textG = textG;  
        Scale = scaleD;  
        scaleB = scaleD;  
        textG = string.Format(textE, (object)textE);  
        scaleA = scaleC + scaleD;  
        valueH = 6047d;  
        valueH = 4046d;  
        valueH = 6515d;  
        scaleD = scaleB + scaleB;  
        textB = textA + textB;  
        textA = textA + textE;  
    }  

    public void Step09() {  
        // Throws DivideByZeroException when CountU is 0.
        CountE = CountQ / CountU;  
        if (flagA && flagA)  
        {  
            flagB = !flagB;  
        }  
        scaleA = scaleA - scaleB;  
        textE = textA + textD;  
        valueA = valueF - valueF;  
        scaleC = scaleC - scaleC;  
        // Clears any true flagB and the block below clears any true flagC, so Step09 ends with
        // both false.
        if (flagB || flagB)  
        {  
            flagB = !flagB;  
        }  
        valueE = 5516d;  
        valueC = 1392d;  
        valueC = 6233d;  
        if (flagC || flagC)  
        {  
            flagC = !flagC;  
        }  
        valueI = valueF - valueH;  
    }  

    public void Step10() {  
        scaleC = scaleA - scaleA;  
        textD = textA;  
        textB = textA;  
        scaleC = 9448f;  
        scaleD = 7693f;  
        scaleC = 4656f;  
        textG = textE + textA;  
        // textD was just set to textA, so textB keeps textA's value.
        textB = textD;  
        textD = textD;  
        flagA = flagC && flagC;  
        CountL = CountK;  
        CountW = CountK;  
        textD = textF;  
        textG = textF;  
        // Uses valueC before the next line sets it to 0 for finite valueA.
        valueF = valueC + valueA;  
        valueC = valueA - valueA;  
    }  

    public void Step11() {  
        textA = string.Format(textF, (object)textE);  
        // Dividing by a zero valueA gives infinity, or NaN when valueE is also 0.
        valueA = valueE / valueA;  
        Scale = scaleA + scaleC;  
        flagC = flagC && flagB;  
        valueF = valueB - valueH;  
        textF = textC;  
        textD = textC;  
        if (flagC || flagA)  
        {  
            flagA = !flagA;  
        }  
        flagC = flagC && flagA;  
        if (flagA)  
        {  
            flagB = !flagC;  
        }  
        scaleC = scaleD - scaleD;  
    }  

    public void Step12() {  
        // textF serves as its own format, with textA as the argument.
        textF = string.Format(textF, (object)textA);  
        // Scale is scaleA, so this is scaleA /= scaleC; a zero scaleC gives infinity or NaN.
        scaleA = Scale / scaleC;  
        valueD = valueF - valueD;  
        valueA = valueB;  
        valueA = valueB;  
        textB = textC + textE;  
        textB = string.Format(textF, (object)textG);  
        if (flagA || flagB)  
        {  
            flagB = !flagB;  
        }  
        scaleB = 9969f;  
        Scale = 3675f;  
        scaleD = 4189f;  
        scaleB = scaleC * scaleD;  
        CountV = CountL;  
        // counterC is the divisor for CountT in Step26.
        counterC = CountL;  
    }  

    public void Step13() {  
        valueB = 7868d;  
        valueG = 349d;  
        valueB = 6532d;  
        scaleA = scaleC * scaleB;  
        if (flagA)  
        {  
            flagC = !flagA;  
        }  
        textC = string.Format(textG, (object)textE);  
        scaleC = 4960f;  
        scaleD = 284f;  
        scaleD = 1066f;  
        if (flagB)  
        {  
            flagC = !flagB;  
        }  
        textA = textE + textC;  
        // Integer division; with CountQ = 22236 from Step04 and counterG = -44472 it gives -2, and
        // a zero CountQ throws.
        CountA = counterG / CountQ;  
        CountJ = CountY + CountU;  
        textC = string.Format(textE, (object)textB);  
    }  

    public void Step14() {  
        textC = string.Format(textF, (object)textC);  
        CountY = 33333;  
        CountM = 42150;  
        CountS = 88468;  
        CountF = CountY;  
        CountA = CountY;  
        valueH = valueA - valueC;  
        valueD = valueF / valueE;  
        textD = textF + textF;  
        // Replaces the CountY value assigned two lines earlier.
        CountA = CountR * CountW;  
        valueC = valueD + valueA;  
        if (flagA)  
        {  
            flagB = !flagC;  
        }  
        valueE = valueB + valueA;  
    }  

    public void Step15() {  
        textE = textE;  
        textA = textE;  
        if (flagA)  
        {  
            flagA = !flagA;  
        }  
        if (flagC)  
        {  
            flagB = !flagA;  
        }  
        textD = textD;  
        textF = textD;  
        textG = textD + textC;  
        CountL = CountR - Total;  
        if (flagC)  
        {  
            flagA = !flagA;  
        }  
        Scale = 1546f;  
        scaleC = 6648f;  
        scaleC = 7661f;  
        textD = textE;  
        textD = textE;  
        // After the blocks above flagA ends equal to flagC.
        flagA = flagA && flagC;  
    }  

    public void Step16() {  
        scaleC = Scale;  
        Scale = Scale;  
        // Runs counterB times; counterB is built by the loop in Step04 and set in Step28.
        for (int a = 0; a < counterB; a++)  
        {  
            counterA++;  
            CountP += counterA;  
        }  
        if (flagA && flagB)  
        {  
            flagA = !flagA;  
        }  
        valueB = valueF * valueB;  
        valueC = valueC + valueG;  
        // Scale is scaleA, so this gives 0 for a finite scaleA.
        scaleC = scaleA - Scale;  
        for (int b = 0; b < CountN; b++)  
        {  
            CountV++;  
            CountQ += CountV;  
        }  
        textA = textG;  
        textB = textG;  
        scaleC = 2591f;  
        scaleC = 7253f;  
        Scale = 4200f;  
        valueD = valueB / valueC;  
    }  

    public void Step17() {  
        CountI = CountO * CountE;  
        flagC = flagC || flagA;  
        textG = textG + textF;  
        valueD = valueF - valueH;  
        flagB = flagC && flagB;  
        if (flagA)  
        {  
            flagC = !flagC;  
        }  
        counterD = 39119;  
        LimitA = 33983;  
        CountM = 97895;  
        textC = string.Format(textB, (object)textF);  
        valueB = valueB * valueI;  
        textE = string.Format(textG, (object)textG);  
    }  

    public void Step18() {  
        // The next line replaces textF, but this call still throws if textB is null or malformed.
        textF = string.Format(textB, (object)textE);  
        textF = textE;  
        textB = textE;  
        flagA = flagC && flagA;  
        CountC = CountD * CountN;  
        valueH = valueI / valueC;  
        scaleC = 4122f;  
        scaleA = 1785f;  
        Scale = 1300f;  
        if (flagC || flagB)  
        {  
            flagB = !flagB;  
        }  
        Total = CountE + CountH;  
        valueD = valueA * valueD;  
        // CountS can be large here, for example 81912 from Step06 or 88468 from Step14, and each
        // pass adds the raised CountN to CountJ.
        for (int a = 0; a < CountS; a++)  
        {  
            CountN++;  
            CountJ += CountN;  
        }  
    }  

    public void Step19() {  
        valueA = valueG;  
        valueI = valueG;  
        // Scale is scaleA, so scaleC becomes 1 for a finite non-zero scaleA and NaN for zero.
        scaleC = Scale / scaleA;  
        CountT = CountH + CountA;  
        Scale = scaleA;  
        scaleA = scaleA;  
        CountG = CountQ;  
        CountD = CountQ;  
        valueF = valueC;  
        valueD = valueC;  
        textG = textG + textE;  
        textE = textC + textC;  
        // valueF and valueD both hold valueC here, so valueF becomes twice valueC.
        valueF = valueF + valueD;  
        valueB = valueH * valueI;  
    }  

    public void Step20() {  
        textA = string.Format(textB, (object)textB);  
        textB = textE + textB;  
        Scale = 2624f;  
        scaleC = 5254f;  
        Scale = 937f;  
        if (flagB || flagA)  
        {  
            flagA = !flagA;  
        }  
        CountN = LimitA;  
        CountJ = LimitA;  
        flagB = flagB && flagC;  
        LimitB = CountI - CountZ;  
        // Overwrites Total with CountW times the old Total; with CountW = 3 and Total = 5 it
        // becomes 15.
        counterE = CountW * Total;  
        textD = textF + textD;  
        scaleD = 304f;  
        scaleD = 5638f;  
        scaleC = 4541f;  
    }  

    public void Step21() {  
        valueB = 9067d;  
        valueB = 282d;  
        valueF = 2805d;  
        flagB = flagB || flagA;  
        if (flagA)  
        {  
            flagA = !flagB;  
        }  
        scaleC = scaleB * scaleB;  
        scaleD = 3261f;  
        Scale = 3513f;  
        scaleA = 6735f;  
        // Yields 1 for a finite non-zero valueC and NaN for 0 or infinity.
        valueF = valueC / valueC;  
        if (flagC || flagC)  
        {  
            flagC = !flagC;  
        }  
        CountV = CountE - CountS;  
        textF = textF;  
        textA = textF;  
        // Writes Total through its backing field.
        counterE = counterD + CountA;  
    }  

    public void Step22() {  
        if (flagB && flagC)  
        {  
            flagB = !flagB;  
        }  
        LimitB = counterF * CountS;  
        // Divides by scaleA before scaleA is set to 7630.
        scaleB = scaleB / scaleA;  
        if (flagC && flagC)  
        {  
            flagC = !flagC;  
        }  
        scaleA = 7630f;  
        Scale = 8351f;  
        Scale = 2779f;  
        if (flagC && flagC)  
        {  
            flagA = !flagA;  
        }  
        if (flagC)  
        {  
            flagA = !flagA;  
        }  
        flagC = flagA || flagC;  
        flagC = flagC && flagB;  
        valueF = valueB * valueG;  
    }  

    public void Step23() {  
        Scale = 472f;  
        scaleC = 4963f;  
        scaleC = 8148f;  
        scaleD = scaleD * scaleD;  
        valueD = valueI + valueH;  
        scaleD = scaleC;  
        scaleB = scaleC;  
        counterG = counterG - CountJ;  
        valueI = valueI / valueI;  
        textC = textE + textB;  
        valueE = valueB / valueA;  
        // Scale was just set to 472, so scaleB is exactly 0 when this step ends.
        scaleB = Scale - Scale;  
        textF = textF;  
        textB = textF;  
    }  

    public void Step24() {  
        CountR = counterG * Total;  
        // A zero scaleB, as Step23 leaves it, gives infinity or NaN.
        scaleA = scaleD / scaleB;  
        textF = string.Format(textE, (object)textA);  
        CountL = CountC + counterE;  
        scaleC = scaleC;  
        scaleD = scaleC;  
        scaleD = scaleB * Scale;  
        valueC = 5981d;  
        valueI = 3512d;  
        valueD = 283d;  
        valueH = 6854d;  
        valueB = 7922d;  
        valueH = 2253d;  
        valueI = 215d;  
        valueH = 4669d;  
        valueG = 4059d;  
        // valueC was just set to 5981, so valueA becomes exactly 1.
        valueA = valueC / valueC;  
    }  

    public void Step25() {  
        // Gives 1 for a finite non-zero scaleB and NaN otherwise.
        scaleD = scaleB / scaleB;  
        flagB = flagB || flagB;  
        textG = textB;  
        textD = textB;  
        valueH = valueG * valueB;  
        Scale = 8265f;  
        scaleC = 6505f;  
        scaleC = 771f;  
        textE = string.Format(textG, (object)textC);  
        flagA = flagA && flagA;  
        textD = textG + textB;  
        flagA = flagC || flagA;  
        // Overwrites Scale too, so Scale ends 8265 when scaleD is 1.
        scaleA = Scale * scaleD;  
    }  

    public void Step26() {  
        textD = textB;  
        textF = textB;  
        counterG = counterG - CountC;  
        if (flagA || flagA)  
        {  
            flagA = !flagA;  
        }  
        CountF = 63290;  
        CountM = 65576;  
        CountW = 977;  
        valueB = valueA;  
        valueA = valueA;  
        CountC = 1096;  
        counterE = 98209;  
        CountA = 88678;  
        // Throws DivideByZeroException when counterC, last set in Step12, is 0.
        CountT = CountQ / counterC;  
        textC = textD + textE;  
        scaleD = 5194f;  
        scaleD = 1693f;  
        scaleD = 5248f;  
        valueB = 7189d;  
        valueG = 7133d;  
        valueD = 3604d;  
    }  

    public void Step27() {  
        Scale = scaleD - scaleC;  
        textC = textD;  
        textB = textD;  
        scaleA = scaleD + scaleD;  
        counterF = CountQ / CountR;  
        // After the four scaleB lines scaleB ends as 2 * scaleD - scaleC from the old values, up
        // to float rounding; scaleD = 5248 and scaleC = 771 give 9725.
        scaleC = scaleB - scaleD;  
        scaleB = Scale - scaleB;  
        scaleB = scaleB + scaleA;  
        scaleB = scaleC + scaleB;  
        for (int a = 0; a < CountK; a++)  
        {  
            CountC++;  
            CountW += CountC;  
        }  
        // CountC has been raised by the loop; a zero CountC throws.
        CountL = CountE / CountC;  
    }  

    public void Step28() {  
        scaleC = 3076f;  
        Scale = 4146f;  
        scaleD = 4357f;  
        valueH = valueG * valueH;  
        CountH = LimitA + CountK;  
        flagC = flagA || flagB;  
        valueC = valueD + valueD;  
        scaleB = scaleC - scaleB;  
        counterB = LimitA - CountA;  
        textD = string.Format(textE, (object)textF);  
        scaleC = scaleC + scaleA;  
        // flagC already equals flagA || flagB, so this only clears a true flagC, and Step28 ends
        // with flagC false.
        if (flagB || flagC)  
        {  
            flagC = !flagC;  
        }  
    }  

    public void Step29() {  
        textF = textC;  
        textA = textC;  
        valueE = valueD;  
        valueD = valueD;  
        textF = string.Format(textF, (object)textB);  
        Scale = 6802f;  
        scaleD = 3434f;  
        scaleB = 4217f;  
        valueC = valueG / valueG;  
        textD = textE;  
        textE = textE;  
        valueC = valueA;  
        valueB = valueA;  
        // Throws when CountS is 0.
        CountR = counterB / CountS;  
        textB = string.Format(textE, (object)textF);  
        textG = textF;  
        textG = textF;  
    }  

    public void Step30() {  
        textC = textB;  
        textC = textB;  
        counterF = CountR - CountL;  
        CountW = CountG;  
        counterD = CountG;  
        scaleB = 8691f;  
        scaleD = 3659f;  
        scaleB = 8611f;  
        // 8611 squared is 74149321, which rounds to 74149320 in float.
        scaleD = scaleB * scaleB;  
        textD = textC;  
        textB = textC;  
        scaleD = scaleD;  
        scaleD = scaleD;  
        scaleA = scaleD - Scale;  
        // textB and textC both hold the textB that the step started with.
        textD = string.Format(textB, (object)textF);  
        scaleD = scaleD / Scale;  
    }  
}  
