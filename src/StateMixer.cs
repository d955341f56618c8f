/*
 * Holds about thirty bool, int, float, double and string fields, plus auto-properties, that thirty
 * Step methods read and overwrite with arithmetic, boolean flips, string concatenation and
 * string.Format. Several properties are views onto the same backing fields, so a write through one
 * name changes what another name reads. The Steps do not call each other and share results only
 * through instance state, so each Step's outcome depends on which Steps ran before it and in what
 * order. Some Steps divide integers by fields or pass fields as format strings, so whether they
 * throw also depends on that prior state.
 */
using UnityEngine;

internal class StateMixer
{
  private bool flagOne;
  /// <summary>
  /// Divisor for the float division in Step12 and Step16.
  /// </summary>
  private float floatOne;
  private float floatTwo;
  /// <summary>
  /// Loop bound in Step11, Step14 and Step28, set from intFour plus CountC in Step18 and used as an
  /// integer divisor in Step29.
  /// </summary>
  private int intOne;
  private double doubleOne;
  private int intTwo;
  public int publicIntOne;
  /// <summary>
  /// Loop bound in Step28, recomputed in Step25 as CountL minus publicIntOne.
  /// </summary>
  private int intThree;
  public double publicDoubleOne;
  private bool flagTwo;
  private bool flagThree;
  private int intFour;
  private float floatThree;
  public string textOne;
  private double doubleTwo;
  public float publicFloatOne;
  private bool flagFour;
  private double doubleThree;
  private float floatFour;
  private float floatFive;
  public string textTwo;
  public float publicFloatTwo;
  public float publicFloatThree;
  private bool flagFive;
  public int publicIntTwo;
  public double publicDoubleTwo;
  private float floatSix;
  public string textThree;
  public float publicFloatFour;
  private double doubleFour;

  public int CountA { get; set; }

  public int CountB { get; set; }

  public int CountC { get; set; }

  public int CountD { get; set; }

  /// <summary>
  /// Toggle has no storage of its own and reads and writes flagThree, so any Step that assigns
  /// Toggle also changes flagThree under that name.
  /// </summary>
  public bool Toggle
  {
    get => this.flagThree;
    set => this.flagThree = value;
  }

  public int CountE { get; set; }

  public int CountF { get; set; }

  /// <summary>
  /// Caption reads and writes textThree, so assigning one replaces the other.
  /// </summary>
  public string Caption
  {
    get => this.textThree;
    set => this.textThree = value;
  }

  /// <summary>
  /// LinkedCountA and LinkedCountC both read and write publicIntTwo, so all three names hold one
  /// value.
  /// </summary>
  public int LinkedCountA
  {
    get => this.publicIntTwo;
    set => this.publicIntTwo = value;
  }

  /// <summary>
  /// Stored in intFour, which loops in Step2 and Step28 also accumulate into.
  /// </summary>
  public int LinkedCountB
  {
    get => this.intFour;
    set => this.intFour = value;
  }

  public int CountG { get; set; }

  public int CountH { get; set; }

  public int CountI { get; set; }

  public int CountJ { get; set; }

  public int CountK { get; set; }

  public int CountL { get; set; }

  /// <summary>
  /// Stored in publicFloatFour, so Steps that set publicFloatFour directly also change what
  /// LinkedRateA returns.
  /// </summary>
  public float LinkedRateA
  {
    get => this.publicFloatFour;
    set => this.publicFloatFour = value;
  }

  public int CountM { get; set; }

  public int CountN { get; set; }

  /// <summary>
  /// Stored in floatTwo.
  /// </summary>
  public float LinkedRateB
  {
    get => this.floatTwo;
    set => this.floatTwo = value;
  }

  public int CountO { get; set; }

  public int CountP { get; set; }

  public int CountQ { get; set; }

  public int CountR { get; set; }

  public int CountS { get; set; }

  public int LinkedCountC
  {
    get => this.publicIntTwo;
    set => this.publicIntTwo = value;
  }

  public int CountT { get; set; }

  public int CountU { get; set; }

  public int CountV { get; set; }

  public int CountW { get; set; }

  public void Step1()
  {
    // The bound is copied from CountT before the loop starts, so incrementing CountT inside the
    // loop does not lengthen it: with CountT = 3, CountR gains 4, 5 and 6 and CountT ends at 6. A
    // zero or negative CountT runs no iterations.
    for (int index = 0, count = this.CountT; index < count; ++index)
    {
      ++this.CountT;
      this.CountR += this.CountT;
    }
    this.publicFloatOne = this.floatThree / this.floatFour;
    // publicIntTwo is read here before it is replaced by CountO two statements later.
    this.CountE = this.CountV * this.publicIntTwo;
    this.floatSix = this.publicFloatTwo * this.publicFloatOne;
    this.CountW = this.CountO;
    this.publicIntTwo = this.CountO;
    // floatTwo is read before LinkedRateB replaces it on the next line, so the sum uses the old
    // floatTwo.
    this.floatFour = this.floatFour + this.floatTwo;
    this.LinkedRateB = this.floatFour * this.floatOne;
    this.CountI = this.CountR;
    this.CountE = this.CountR;
    this.doubleTwo = this.doubleTwo;
    this.publicDoubleTwo = this.doubleTwo;
    // Integer division throws DivideByZeroException when CountB is zero and truncates toward zero
    // otherwise.
    this.CountF = this.CountQ / this.CountB;
  }

  public void Step2()
  {
    if (this.Toggle)
      this.flagTwo = !this.flagFour;
    // Float division by zero gives infinity or NaN instead of throwing.
    this.floatFour = this.floatThree / this.floatFive;
    this.textOne = this.Caption;
    this.textOne = this.Caption;
    this.CountN = 99778;
    this.intTwo = 19609;
    this.LinkedCountA = 34511;
    // CountJ is read again on each pass but not changed inside the loop, so it runs CountJ times,
    // adding each incremented intFour to CountR.
    for (int index = 0; index < this.CountJ; ++index)
    {
      ++this.intFour;
      this.CountR += this.intFour;
    }
    this.CountK = this.CountO - this.CountE;
    this.doubleTwo = this.doubleThree + this.doubleTwo;
    this.LinkedRateA = this.publicFloatThree - this.floatSix;
    // Both operands are the same flag, so Toggle (flagThree) ends false whatever its value was.
    if (this.Toggle || this.Toggle)
      this.Toggle = !this.Toggle;
    this.doubleFour = this.doubleFour;
    this.publicDoubleOne = this.doubleFour;
  }

  public void Step3()
  {
    this.flagOne = this.Toggle || this.flagFour;
    this.LinkedCountC = this.CountJ;
    this.CountP = this.CountJ;
    // string.Format throws ArgumentNullException when textOne is null and FormatException when it
    // has a placeholder index above zero.
    this.textThree = string.Format(this.textOne, (object) this.textThree);
    if (this.flagFour)
      this.Toggle = !this.flagFive;
    // Because Toggle was possibly just reassigned, flagOne takes flagThree's value after that
    // assignment.
    this.flagOne = this.Toggle && this.Toggle;
    this.publicFloatFour = this.LinkedRateB * this.LinkedRateA;
    this.textThree = string.Format(this.textOne, (object) this.textOne);
    this.CountL = this.CountR - this.CountC;
    // flagThree is the storage behind Toggle, so this reads the result of the conditional
    // assignment above.
    if (this.flagThree)
      this.flagThree = !this.flagTwo;
    this.textTwo = this.textTwo;
    this.textThree = this.textTwo;
  }

  public void Step4()
  {
    this.floatSix = 6742f;
    this.floatThree = 8082f;
    this.floatOne = 3344f;
    this.textOne = this.textThree;
    this.textThree = this.textThree;
    this.publicFloatOne = this.floatTwo / this.publicFloatOne;
    this.flagOne = this.flagTwo && this.flagOne;
    this.Toggle = this.flagFive || this.flagTwo;
    // This squares floatFive into floatTwo, and the next addition through floatTwo uses that
    // square, while the division before it used the earlier floatTwo.
    this.LinkedRateB = this.floatFive * this.floatFive;
    this.publicFloatOne = this.floatTwo + this.publicFloatFour;
    // Toggle was just set from flagFive or flagTwo, and this clears it if true, so Toggle ends
    // false.
    if (this.Toggle || this.Toggle)
      this.Toggle = !this.Toggle;
    this.publicFloatOne = 8725f;
    this.publicFloatTwo = 8299f;
    this.publicFloatTwo = 2639f;
    this.CountP = this.CountL;
    // Writes publicIntTwo, the same field LinkedCountA reads.
    this.LinkedCountC = this.CountL;
  }

  public void Step5()
  {
    this.floatSix = this.floatTwo + this.floatThree;
    // The format string is textThree, so a null Caption throws ArgumentNullException.
    this.textTwo = string.Format(this.Caption, (object) this.Caption);
    // The first condition flips Toggle, and the second reads the flipped value, so both can fire
    // in one call.
    if (this.flagTwo || this.Toggle)
      this.Toggle = !this.Toggle;
    if (this.Toggle && this.flagOne)
      this.Toggle = !this.Toggle;
    // Clears flagTwo whenever it is true, so it always ends false.
    if (this.flagTwo || this.flagTwo)
      this.flagTwo = !this.flagTwo;
    this.CountD = 9309;
    this.CountL = 81888;
    this.CountF = 94669;
    // publicFloatFour is read here before LinkedRateA replaces it three lines below.
    this.floatSix = this.floatOne - this.publicFloatFour;
    // Caption is textThree itself, so this assignment leaves it unchanged.
    this.textThree = this.Caption;
    this.textTwo = this.Caption;
    this.LinkedRateA = this.floatFour;
    this.floatTwo = this.floatFour;
    // Concatenating a null string treats it as empty, so a null textOne makes Caption an empty
    // string, not null.
    this.Caption = this.textOne + this.textOne;
  }

  public void Step6()
  {
    this.publicIntTwo = this.CountW;
    this.LinkedCountA = this.CountW;
    this.textTwo = this.Caption;
    this.textTwo = this.Caption;
    this.doubleThree = 4946.0;
    this.doubleThree = 8323.0;
    this.publicDoubleTwo = 9469.0;
    // LinkedCountA is publicIntTwo, which the lines above set to CountW, so this computes CountH
    // minus CountW: CountH = 10 and CountW = 4 gives 6, which CountR and CountG then copy.
    this.publicIntTwo = this.CountH - this.LinkedCountA;
    this.CountT = this.CountO + this.CountS;
    this.CountU = this.CountE;
    this.CountQ = this.CountE;
    // Double division by zero yields infinity or NaN and does not throw.
    this.publicDoubleTwo = this.doubleFour / this.doubleOne;
    // textTwo was set to Caption above, so Caption doubles: "ab" becomes "abab".
    this.Caption = this.textTwo + this.Caption;
    this.CountR = this.LinkedCountA;
    this.CountG = this.LinkedCountA;
    this.publicDoubleOne = this.doubleOne / this.publicDoubleOne;
  }

  public void Step7()
  {
    if (this.flagFour)
      this.Toggle = !this.flagFour;
    this.doubleTwo = 2516.0;
    this.doubleOne = 9867.0;
    this.doubleOne = 741.0;
    this.publicFloatOne = this.LinkedRateA * this.publicFloatThree;
    this.publicDoubleOne = 8061.0;
    this.publicDoubleOne = 5637.0;
    this.doubleThree = 155.0;
    // flagFour is set here and may be cleared by the next check, and flagFive always ends false in
    // this Step.
    this.flagFour = this.flagOne || this.Toggle;
    // LinkedRateA reads publicFloatFour, and a zero gives infinity or NaN.
    this.publicFloatTwo = this.floatOne / this.LinkedRateA;
    if (this.flagFour && this.flagFive)
      this.flagFour = !this.flagFour;
    if (this.flagFive)
      this.flagFive = !this.flagFive;
    this.CountW = this.CountJ - this.CountG;
    this.doubleTwo = this.doubleTwo;
    this.publicDoubleOne = this.doubleTwo;
  }

  public void Step8()
  {
    this.flagFive = this.flagFour || this.flagOne;
    // flagFive was just computed from flagFour, so this can clear flagFour only when flagFour or
    // flagOne was set and Toggle is true.
    if (this.Toggle)
      this.flagFour = !this.flagFive;
    this.floatOne = this.floatThree + this.publicFloatThree;
    this.textTwo = this.textThree;
    this.textOne = this.textThree;
    if (this.flagOne || this.flagOne)
      this.flagOne = !this.flagOne;
    this.CountK = this.CountK + this.CountW;
    this.doubleTwo = 2559.0;
    this.publicDoubleOne = 2053.0;
    this.doubleTwo = 4423.0;
    this.doubleTwo *= this.doubleFour;
    // The product on the line above is replaced, so doubleTwo ends as doubleFour divided by 2053.
    this.doubleTwo = this.doubleFour / this.publicDoubleOne;
    this.intFour = 62631;
    // publicIntTwo also backs LinkedCountA and LinkedCountC.
    this.publicIntTwo = 45406;
    this.CountI = 30406;
  }

  public void Step9()
  {
    this.textOne = string.Format(this.textOne, (object) this.textOne);
    this.doubleTwo = 957.0;
    this.publicDoubleTwo = 7735.0;
    this.doubleFour = 4871.0;
    // Throws DivideByZeroException when CountR is zero.
    this.CountO = this.CountN / this.CountR;
    this.textTwo = this.textOne;
    this.textThree = this.textOne;
    // Clears flagOne whenever it is set, so it ends false.
    if (this.flagOne || this.flagOne)
      this.flagOne = !this.flagOne;
    this.CountE = 29530;
    this.LinkedCountC = 10355;
    this.CountN = 55538;
    // A true Toggle becomes false, and a false Toggle becomes true only when flagTwo is set.
    if (this.flagTwo || this.Toggle)
      this.Toggle = !this.Toggle;
    // Caption is textThree, so this doubles textThree before the later assignment replaces it with
    // textOne.
    this.textThree = this.Caption + this.Caption;
    this.textTwo = this.textOne;
    this.textThree = this.textOne;
    this.floatSix = 9925f;
    this.floatFive = 8216f;
    this.floatFive = 90f;
  }

  public void Step10()
  {
    this.publicFloatFour = this.floatFour;
    this.floatFive = this.floatFour;
    // Toggle is flagThree, so the next line ORs flagTwo into the value just computed, and the
    // check after it clears it again when flagTwo is set, leaving flagThree equal to flagOne and
    // not flagTwo.
    this.flagThree = this.flagOne || this.flagTwo;
    this.textThree = string.Format(this.textOne, (object) this.Caption);
    this.Toggle = this.Toggle || this.flagTwo;
    if (this.flagTwo && this.flagThree)
      this.flagThree = !this.flagThree;
    this.publicIntTwo = this.CountA * this.publicIntTwo;
    // Overwrites the product written to publicIntTwo on the line above, since LinkedCountC is the
    // same field.
    this.LinkedCountC = this.CountN + this.intFour;
    this.Caption = this.Caption;
    this.textThree = this.Caption;
    this.publicFloatOne = this.publicFloatThree;
    this.floatTwo = this.publicFloatThree;
    this.publicFloatOne = 5046f;
    this.publicFloatFour = 5046f;
    this.publicFloatFour = 2133f;
  }

  public void Step11()
  {
    this.floatOne = 3268f;
    this.floatFour = 8420f;
    this.publicFloatFour = 3270f;
    this.doubleOne = 6556.0;
    this.publicDoubleTwo = 9786.0;
    this.doubleThree = 9119.0;
    this.doubleTwo = this.doubleFour;
    this.doubleThree = this.doubleFour;
    this.CountO = 12904;
    this.intTwo = 46343;
    this.CountB = 84750;
    // Sets flagTwo if either it or flagThree is set.
    this.flagTwo = this.flagTwo || this.flagThree;
    this.textTwo = string.Format(this.textTwo, (object) this.textOne);
    this.publicFloatFour = this.floatFive + this.floatOne;
    if (this.flagFive || this.flagFour)
      this.flagFour = !this.flagFour;
    // Throws DivideByZeroException when CountK is zero.
    this.CountN = this.CountE / this.CountK;
    // Runs intOne times, incrementing CountV and adding each new CountV to CountJ, with CountV = 0
    // and intOne = 3 adding 1 + 2 + 3 = 6.
    for (int index = 0; index < this.intOne; ++index)
    {
      ++this.CountV;
      this.CountJ += this.CountV;
    }
  }

  public void Step12()
  {
    this.Toggle = this.flagFive || this.flagTwo;
    this.LinkedRateB = this.publicFloatTwo / this.floatOne;
    this.flagThree = this.flagTwo && this.flagFour;
    this.floatTwo = this.publicFloatThree;
    this.floatSix = this.publicFloatThree;
    // Throws DivideByZeroException when CountG is zero.
    this.CountV = this.CountC / this.CountG;
    // floatTwo now equals publicFloatThree, so publicFloatFour is scaled by it.
    this.publicFloatFour *= this.floatTwo;
    this.doubleTwo = this.publicDoubleOne + this.doubleThree;
    this.doubleOne = this.doubleThree + this.doubleOne;
    this.publicDoubleTwo = this.doubleThree * this.doubleFour;
    this.flagTwo = this.flagFive && this.flagTwo;
  }

  public void Step13()
  {
    this.floatOne = 7819f;
    this.publicFloatThree = 1420f;
    this.floatSix = 6192f;
    this.textOne = string.Format(this.Caption, (object) this.Caption);
    this.intThree = 52886;
    this.intTwo = 98035;
    // Writes intFour, which Step18 reads through LinkedCountB to set the loop bound intOne.
    this.LinkedCountB = 25969;
    this.textTwo = string.Format(this.textTwo, (object) this.textOne);
    this.CountU = this.CountK - this.CountI;
    this.flagFour = this.flagFive || this.flagThree;
    this.publicDoubleOne = this.doubleTwo - this.doubleThree;
    // Caption is textThree, so textThree serves as both format string and argument.
    this.Caption = string.Format(this.textThree, (object) this.textThree);
    this.CountL = 9507;
    this.CountG = 84192;
    this.intTwo = 57973;
    this.textTwo = this.textTwo + this.textThree;
  }

  public void Step14()
  {
    // Step14 reads publicIntTwo and CountJ here and then replaces CountJ with CountU plus this new
    // CountE.
    this.CountE = this.publicIntTwo * this.CountJ;
    this.publicDoubleTwo = 233.0;
    this.publicDoubleTwo = 6929.0;
    this.doubleTwo = 7467.0;
    this.floatSix = this.floatOne * this.floatFive;
    // Squares CountM in place.
    this.CountM *= this.CountM;
    this.CountJ = this.CountU + this.CountE;
    // LinkedRateB is floatTwo, and a zero divisor gives infinity or NaN.
    this.floatThree = this.publicFloatTwo / this.LinkedRateB;
    for (int index = 0; index < this.intOne; ++index)
    {
      ++this.CountH;
      this.CountC += this.CountH;
    }
    this.textThree = this.textOne + this.Caption;
    // Runs CountW times, incrementing intTwo and summing each new value into CountG.
    for (int index = 0; index < this.CountW; ++index)
    {
      ++this.intTwo;
      this.CountG += this.intTwo;
    }
    this.doubleTwo = this.doubleOne - this.doubleTwo;
  }

  public void Step15()
  {
    this.publicIntOne = this.CountS;
    this.CountJ = this.CountS;
    this.doubleOne = this.doubleFour - this.publicDoubleOne;
    // CountJ was just set to CountS, so publicIntOne is CountS times CountP.
    this.publicIntOne = this.CountJ * this.CountP;
    this.textOne = this.textOne + this.textTwo;
    this.textThree = this.textOne + this.textThree;
    this.flagFive = this.flagFive && this.Toggle;
    // LinkedRateA is publicFloatFour, so floatFive and publicFloatOne below get the same product
    // of publicFloatFour and floatSix.
    this.floatFive = this.LinkedRateA * this.floatSix;
    this.flagTwo = this.flagTwo || this.flagOne;
    this.publicFloatOne = this.publicFloatFour * this.floatSix;
    this.textOne = this.textTwo;
    // Caption is textThree, so the concatenation stored in textThree two lines above is replaced
    // by textTwo.
    this.Caption = this.textTwo;
  }

  public void Step16()
  {
    this.floatFive = this.LinkedRateB / this.publicFloatFour;
    this.doubleFour = 9867.0;
    this.doubleFour = 751.0;
    this.publicDoubleOne = 5359.0;
    this.Caption = this.Caption + this.textTwo;
    this.doubleOne = 8753.0;
    this.doubleOne = 3957.0;
    this.doubleTwo = 7787.0;
    this.publicDoubleOne = this.publicDoubleOne;
    // publicDoubleOne was set to 5359 above, so doubleFour ends at 5359.
    this.doubleFour = this.publicDoubleOne;
    // LinkedRateA is publicFloatFour, so floatTwo becomes publicFloatFour squared, so 3 gives 9.
    this.floatTwo = this.LinkedRateA * this.publicFloatFour;
    this.publicFloatTwo /= this.LinkedRateA;
    this.CountB = this.CountS - this.intTwo;
    this.textThree = this.textOne;
    this.textTwo = this.textOne;
    // textThree and textOne are equal here, so textOne is formatted with itself as argument.
    this.textOne = string.Format(this.textThree, (object) this.textOne);
  }

  public void Step17()
  {
    this.floatThree = 6095f;
    this.publicFloatThree = 2131f;
    this.publicFloatFour = 1157f;
    if (this.flagThree)
      this.flagFive = !this.flagOne;
    this.publicDoubleOne = this.doubleThree + this.publicDoubleTwo;
    this.doubleThree = this.doubleThree;
    // doubleFour takes doubleThree unchanged, and the next line adds doubleThree to doubleOne.
    this.doubleFour = this.doubleThree;
    this.publicDoubleTwo = this.doubleOne + this.doubleThree;
    this.textThree = this.textTwo;
    this.Caption = this.textTwo;
    this.floatFive = 1299f;
    this.publicFloatFour = 379f;
    this.floatOne = 2837f;
    // 1299 times 2837 gives 3685263, which a float holds exactly since it is below 2^24.
    this.floatTwo = this.floatFive * this.floatOne;
    // Clears flagFive whenever set, so it ends false.
    if (this.flagFive || this.flagFive)
      this.flagFive = !this.flagFive;
    this.textThree = string.Format(this.textThree, (object) this.textTwo);
  }

  public void Step18()
  {
    // LinkedCountB is intFour, so intOne becomes intFour plus CountC and sets loop counts in
    // Step11, Step14 and Step28.
    this.intOne = this.LinkedCountB + this.CountC;
    this.CountV = this.CountD - this.CountH;
    this.publicDoubleTwo = this.publicDoubleOne + this.publicDoubleTwo;
    // Throws DivideByZeroException when CountS is zero.
    this.CountP = this.CountR / this.CountS;
    this.Caption = this.textTwo + this.textTwo;
    if (this.flagThree && this.Toggle)
      this.flagThree = !this.flagThree;
    this.doubleOne = this.doubleFour;
    this.publicDoubleOne = this.doubleFour;
    this.floatTwo = this.floatSix;
    this.floatThree = this.floatSix;
    this.doubleThree = 7014.0;
    this.doubleFour = 3429.0;
    this.doubleTwo = 650.0;
    this.flagOne = this.flagFour || this.flagThree;
  }

  public void Step19()
  {
    this.textTwo = this.textThree + this.textOne;
    this.flagFive = this.flagFive || this.flagOne;
    this.Caption = string.Format(this.Caption, (object) this.textOne);
    this.textOne = this.textThree;
    this.textOne = this.textThree;
    this.floatTwo = this.floatFour - this.floatFive;
    this.CountI = this.CountV - this.CountC;
    // Subtracting a value from itself gives 0 for finite floats and NaN for infinity or NaN.
    this.publicFloatTwo = this.LinkedRateA - this.LinkedRateA;
    this.publicDoubleTwo = this.doubleFour + this.doubleThree;
    this.textThree = string.Format(this.Caption, (object) this.textTwo);
    this.publicDoubleOne = 328.0;
    this.doubleFour = 3075.0;
    this.doubleTwo = 7000.0;
  }

  public void Step20()
  {
    this.textOne = this.textTwo;
    this.textOne = this.textTwo;
    this.textOne = this.textTwo;
    this.textThree = this.textTwo;
    this.publicFloatOne = this.floatFour - this.LinkedRateB;
    if (this.flagThree && this.flagFive)
      this.flagTwo = !this.flagTwo;
    // Runs CountF times, incrementing CountE and adding each new CountE to CountI, with CountE = 0
    // and CountF = 3 adding 6.
    for (int index = 0; index < this.CountF; ++index)
    {
      ++this.CountE;
      this.CountI += this.CountE;
    }
    if (this.flagFour && this.Toggle)
      this.flagThree = !this.flagThree;
    // doubleFour is doubled into publicDoubleOne.
    this.publicDoubleOne = this.doubleFour + this.doubleFour;
    this.textOne = string.Format(this.Caption, (object) this.textOne);
    this.publicFloatOne = this.publicFloatOne;
    this.floatSix = this.publicFloatOne;
    if (this.Toggle)
      this.flagOne = !this.flagThree;
  }

  public void Step21()
  {
    this.flagThree = this.flagTwo || this.Toggle;
    // This assignment writes flagThree, which the statement three lines below replaces.
    if (this.flagOne)
      this.Toggle = !this.flagFive;
    this.textTwo = string.Format(this.textOne, (object) this.Caption);
    this.flagThree = this.flagOne || this.flagFive;
    // 0 for finite doubleThree, NaN when it is infinite or NaN.
    this.doubleOne = this.doubleThree - this.doubleThree;
    this.textOne = this.textOne + this.Caption;
    // Squares publicDoubleTwo.
    this.publicDoubleOne = this.publicDoubleTwo * this.publicDoubleTwo;
    this.Caption = string.Format(this.Caption, (object) this.textOne);
    this.flagTwo = this.flagFour || this.flagTwo;
    this.Caption = this.textOne + this.Caption;
  }

  public void Step22()
  {
    this.floatFive *= this.publicFloatOne;
    // Toggle ends false whatever its value was.
    if (this.Toggle || this.Toggle)
      this.Toggle = !this.Toggle;
    this.doubleTwo = this.publicDoubleTwo * this.doubleTwo;
    this.publicDoubleTwo = this.publicDoubleOne;
    this.doubleThree = this.publicDoubleOne;
    // Toggle (flagThree) is false now, so flagThree becomes true only when flagOne and flagFive
    // are both set.
    if (this.flagOne && this.flagFive)
      this.flagThree = !this.flagThree;
    // Writes publicFloatFour through its LinkedRateA view.
    this.LinkedRateA = 2111f;
    this.floatTwo = 9888f;
    this.publicFloatTwo = 762f;
    this.textOne = string.Format(this.Caption, (object) this.textThree);
    this.textThree = this.textOne + this.Caption;
    this.textThree = this.textThree;
    this.textTwo = this.textThree;
    this.flagFour = this.flagFive || this.flagThree;
  }

  public void Step23()
  {
    this.publicDoubleOne = this.doubleTwo - this.publicDoubleOne;
    // Toggle is flagThree, so the condition is flagThree itself, and a set flagThree ends cleared.
    if (this.Toggle || this.flagThree)
      this.flagThree = !this.flagThree;
    this.textOne = string.Format(this.textTwo, (object) this.Caption);
    this.CountD = this.CountD + this.LinkedCountA;
    this.textOne = this.Caption;
    this.textTwo = this.Caption;
    this.Caption = this.textThree;
    this.Caption = this.textThree;
    this.publicDoubleTwo = 620.0;
    this.doubleTwo = 4146.0;
    this.publicDoubleTwo = 3518.0;
    this.textTwo = this.textThree;
    this.Caption = this.textThree;
    this.doubleFour = this.doubleTwo;
    this.publicDoubleOne = this.doubleTwo;
    // Runs CountS times, incrementing CountB and adding each new CountB to CountA.
    for (int index = 0; index < this.CountS; ++index)
    {
      ++this.CountB;
      this.CountA += this.CountB;
    }
  }

  public void Step24()
  {
    if (this.flagOne)
      this.flagFive = !this.flagFive;
    this.doubleThree = this.publicDoubleOne - this.doubleTwo;
    this.CountA = this.CountW;
    this.LinkedCountC = this.CountW;
    if (this.flagFive)
      this.flagFive = !this.Toggle;
    // LinkedCountA is publicIntTwo, just set to CountW, so this is CountL divided by CountW (20
    // and 6 give 3) and throws when CountW is zero.
    this.LinkedCountC = this.CountL / this.LinkedCountA;
    this.flagFive = this.Toggle || this.flagTwo;
    // Divides CountC by intFour into intFour, and throws when intFour is zero.
    this.LinkedCountB = this.CountC / this.intFour;
    if (this.flagFour || this.flagTwo)
      this.flagTwo = !this.flagTwo;
    this.LinkedRateB = 5545f;
    this.floatSix = 6258f;
    this.publicFloatOne = 6582f;
    // A true Toggle becomes false, and a false one becomes true only when flagFour is set.
    if (this.flagFour || this.Toggle)
      this.Toggle = !this.Toggle;
  }

  public void Step25()
  {
    this.textOne = string.Format(this.textTwo, (object) this.textTwo);
    this.textThree = this.textTwo;
    this.textOne = this.textTwo;
    this.publicIntTwo = this.intThree * this.CountU;
    this.flagTwo = this.flagThree || this.flagOne;
    this.doubleFour = 6451.0;
    this.doubleThree = 3733.0;
    this.publicDoubleTwo = 1280.0;
    // LinkedRateA is publicFloatFour, so floatFour becomes twice publicFloatFour, so 1.5 gives 3.
    this.floatFour = this.publicFloatFour + this.LinkedRateA;
    if (this.flagThree && this.flagOne)
      this.flagOne = !this.flagOne;
    this.publicFloatOne = this.floatFive / this.publicFloatThree;
    // The result bounds the second loop in Step28.
    this.intThree = this.CountL - this.publicIntOne;
    this.Caption = string.Format(this.textTwo, (object) this.textThree);
  }

  public void Step26()
  {
    // Clears flagTwo, which is set again from flagThree later in this Step.
    if (this.flagTwo)
      this.flagTwo = !this.flagTwo;
    this.doubleThree = this.publicDoubleOne - this.doubleFour;
    this.CountD = this.CountB + this.CountR;
    this.textThree = this.textTwo;
    this.textThree = this.textTwo;
    this.doubleTwo = 8031.0;
    this.publicDoubleOne = 6674.0;
    this.doubleOne = 2352.0;
    // Uses publicDoubleOne as 6674 from two lines above, and doubleOne is set again to 7809 before
    // the Step ends.
    this.doubleOne = this.publicDoubleOne * this.doubleFour;
    this.Caption = this.textTwo + this.textOne;
    this.CountK = 31987;
    this.CountI = 48873;
    this.LinkedCountC = 98029;
    this.flagTwo = this.flagThree || this.flagThree;
    this.doubleTwo = 8964.0;
    this.doubleOne = 7809.0;
    this.publicDoubleOne = 9375.0;
  }

  public void Step27()
  {
    this.flagFour = this.flagFour || this.flagThree;
    // Replaces the OR above, so flagFour ends as flagTwo and flagOne, and flagTwo then copies it.
    this.flagFour = this.flagTwo && this.flagOne;
    this.textTwo = this.textTwo;
    this.textTwo = this.textTwo;
    this.flagTwo = this.flagFour || this.flagFour;
    this.publicFloatThree = this.floatFive;
    this.publicFloatTwo = this.floatFive;
    if (this.flagThree)
      this.flagTwo = !this.flagOne;
    this.textOne = this.textTwo + this.textOne;
    this.CountB = 80655;
    this.CountS = 26585;
    this.CountV = 91397;
    // publicFloatTwo equals floatFive and LinkedRateB is floatTwo, so publicFloatFour becomes
    // floatFive times floatTwo.
    this.LinkedRateA = this.publicFloatTwo * this.LinkedRateB;
    if (this.flagThree || this.flagFive)
      this.flagFive = !this.flagFive;
  }

  public void Step28()
  {
    // Runs intOne times and then intThree times, incrementing CountU and then CountP and adding
    // each new value into intFour.
    for (int index = 0; index < this.intOne; ++index)
    {
      ++this.CountU;
      this.intFour += this.CountU;
    }
    this.textTwo = string.Format(this.Caption, (object) this.Caption);
    this.textTwo = string.Format(this.Caption, (object) this.textTwo);
    this.publicFloatOne -= this.publicFloatThree;
    for (int index = 0; index < this.intThree; ++index)
    {
      ++this.CountP;
      this.intFour += this.CountP;
    }
    this.floatSix = this.floatTwo * this.floatFour;
    if (this.flagFive)
      this.flagTwo = !this.flagThree;
    // Both lines give 0 for finite values and NaN when the operand is infinite or NaN, and the
    // second result is the one kept.
    this.publicDoubleOne = this.doubleOne - this.doubleOne;
    this.publicDoubleOne = this.doubleFour - this.doubleFour;
    this.CountH = 27229;
    this.publicIntOne = 29954;
    this.CountA = 93335;
  }

  public void Step29()
  {
    this.intThree = 8161;
    this.CountF = 239;
    this.CountU = 69772;
    this.textOne = this.Caption + this.textOne;
    this.doubleOne = this.publicDoubleTwo + this.doubleOne;
    this.LinkedRateA = this.LinkedRateA;
    this.floatFive = this.LinkedRateA;
    this.flagOne = this.flagTwo && this.flagThree;
    this.doubleFour = this.doubleFour + this.doubleTwo;
    this.textTwo = this.textTwo;
    this.textOne = this.textTwo;
    // With CountU = 69772 and CountF = 239 just assigned, CountS becomes 69533.
    this.CountS = this.CountU - this.CountF;
    // Replaces the previous flagOne, so it ends as flagTwo and flagFour.
    this.flagOne = this.flagTwo && this.flagFour;
    // Throws DivideByZeroException when intOne is zero.
    this.intOne = this.CountD / this.intOne;
  }

  public void Step30()
  {
    // Toggle is flagThree, so it stays true only when flagFour is also set.
    this.Toggle = this.flagThree && this.flagFour;
    if (this.flagTwo)
      this.flagFive = !this.flagFive;
    this.textThree = string.Format(this.textOne, (object) this.textThree);
    this.textOne = this.Caption + this.textOne;
    // Both copies of doubleOne are taken before doubleOne is set to 579 below.
    this.publicDoubleTwo = this.doubleOne;
    this.doubleTwo = this.doubleOne;
    this.textOne = this.textThree + this.textTwo;
    this.CountO = 29582;
    this.CountF = 47487;
    this.CountJ = 11491;
    this.publicDoubleTwo = 2908.0;
    this.doubleOne = 579.0;
    this.publicDoubleTwo = 7919.0;
    // Caption is unchanged since this Step's last write, so textTwo gets its current value.
    this.textTwo = this.Caption;
    this.Caption = this.Caption;
    this.floatOne = 4202f;
    this.publicFloatFour = 6112f;
    this.floatThree = 6157f;
  }
}
