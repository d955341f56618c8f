/// <summary>
/// Holds a bag of mutable int, float, double, bool and string state, and thirty parameterless Step
/// methods that each read and overwrite part of it. No Step takes arguments or returns a value, so
/// each result depends on the order in which callers invoke the steps and on what earlier steps
/// left behind. Five properties wrap private fields: Scale over WeightC, Label over textB,
/// Accumulator over accumulator, Factor over weightG and PrimaryCounter over primaryCounter. A
/// write through either name changes both. Integer divisions throw DivideByZeroException on a zero
/// divisor, while float and double divisions yield infinity or NaN instead.
/// </summary>
internal class Scratchpad
{
  private bool flagA;
  private int primaryCounter;
  private double ratioA;
  public float WeightA;
  public int Increment;
  public float WeightB;
  private double ratioB;
  public double RatioC;
  private int savedValue;
  public bool FlagB;
  public bool FlagC;
  private int accumulator;
  private int runningSum;
  public string TextA;
  private string textB;
  public float WeightC;
  public double RatioD;
  private float weightD;
  public bool FlagD;
  public float WeightE;
  private string textC;
  private bool flagE;
  private float weightF;
  public string TextD;
  public int Offset;
  private float weightG;
  public float WeightH;
  private double ratioE;
  public double RatioF;
  private string textE;
  /// <summary>
  /// Shares storage with WeightC, so a step that assigns Scale and later WeightC keeps only the
  /// later value.
  /// </summary>
  public float Scale
  {
    get
    {
      return this.WeightC;
    }
    set
    {
      this.WeightC = value;
    }
  }
  public int ValueA
  {
    get;
    set;
  }
  public int ValueB
  {
    get;
    set;
  }
  public int ValueC
  {
    get;
    set;
  }
  public int ValueD
  {
    get;
    set;
  }
  public int ValueE
  {
    get;
    set;
  }
  public int ValueF
  {
    get;
    set;
  }
  public int ValueG
  {
    get;
    set;
  }
  public int ValueH
  {
    get;
    set;
  }
  public int ValueI
  {
    get;
    set;
  }
  /// <summary>
  /// Backed by textB, so Label and textB always read the same string.
  /// </summary>
  public string Label
  {
    get
    {
      return this.textB;
    }
    set
    {
      this.textB = value;
    }
  }
  /// <summary>
  /// Passes straight through to accumulator; the Step methods use both names.
  /// </summary>
  public int Accumulator
  {
    get
    {
      return this.accumulator;
    }
    set
    {
      this.accumulator = value;
    }
  }
  public int ValueJ
  {
    get;
    set;
  }
  public int ValueK
  {
    get;
    set;
  }
  public int ValueL
  {
    get;
    set;
  }
  public int ValueM
  {
    get;
    set;
  }
  public int ValueN
  {
    get;
    set;
  }
  public int ValueO
  {
    get;
    set;
  }
  public int ValueP
  {
    get;
    set;
  }
  /// <summary>
  /// Backed by weightG, so Factor and weightG are one value. For example, Step04 writes Factor =
  /// 9290 and then weightG = 4831, so Factor ends at 4831.
  /// </summary>
  public float Factor
  {
    get
    {
      return this.weightG;
    }
    set
    {
      this.weightG = value;
    }
  }
  /// <summary>
  /// Backed by primaryCounter; both names appear in the steps and always agree.
  /// </summary>
  public int PrimaryCounter
  {
    get
    {
      return this.primaryCounter;
    }
    set
    {
      this.primaryCounter = value;
    }
  }
  public int ValueQ
  {
    get;
    set;
  }
  public int ValueR
  {
    get;
    set;
  }
  public int ValueS
  {
    get;
    set;
  }
  public int ValueT
  {
    get;
    set;
  }
  public int ValueU
  {
    get;
    set;
  }
  public int ValueV
  {
    get;
    set;
  }
  public int ValueW
  {
    get;
    set;
  }
  public int ValueX
  {
    get;
    set;
  }
  public int ValueY
  {
    get;
    set;
  }
  public void Step01()
  {
    // textE is the format string here. string.Format throws if textE is null, or if its
    // placeholders are malformed or refer to an index above 0.
    this.TextA = string.Format(this.textE, (object) this.TextD);
    this.TextD = this.textB + this.textC;
    this.Offset = this.ValueB - this.ValueT;
    // Runs ValueL times; zero or negative runs nothing. Each pass bumps Offset first and then adds
    // it to ValueX. Starting from Offset 2 with ValueL 3, Offset becomes 3, 4, 5 and ValueX gains
    // 12.
    for (int index = 0; index < this.ValueL; ++index)
    {
      ++this.Offset;
      this.ValueX += this.Offset;
    }
    this.ValueX = this.ValueK;
    this.ValueV = this.ValueK;
    this.WeightB = this.weightF * this.Factor;
    this.textC = string.Format(this.textE, (object) this.Label);
    this.ValueY = this.ValueY + this.Increment;
    this.savedValue = this.ValueG;
    this.ValueR = this.ValueG;
    // WeightB was just set to weightF * Factor, so Factor becomes about 1 / weightF. For example,
    // weightF 4 and Factor 8 give WeightB 32 and Factor 0.25.
    this.Factor = this.Factor / this.WeightB;
  }

  public void Step02()
  {
    this.RatioF = this.ratioE;
    this.RatioF = this.ratioE;
    this.TextD = this.Label + this.Label;
    this.ValueG = this.primaryCounter * this.ValueJ;
    this.RatioC = this.RatioC;
    this.RatioC = this.RatioC;
    this.textB = this.textB + this.TextA;
    this.ratioE = this.RatioC + this.RatioD;
    this.WeightB = this.WeightE;
    // Writing Scale sets WeightC, so weightF below becomes WeightA + WeightE.
    this.Scale = this.WeightE;
    // Net effect: if FlagC is set, flagA flips; otherwise flagA ends false, because a true flagA
    // is flipped off and a false one stays false.
    if (this.FlagC || this.flagA)
      this.flagA = !this.flagA;
    this.weightF = this.WeightA + this.Scale;
    this.TextA = this.TextD + this.textB;
  }

  public void Step03()
  {
    // textB serves as both the format string and its sole argument, so any "{0}" in it is replaced
    // by the whole string.
    this.textB = string.Format(this.textB, (object) this.textB);
    this.RatioD = this.ratioA * this.RatioD;
    this.textC = this.textC;
    this.textE = this.textC;
    this.ratioE = this.ratioE + this.ratioB;
    this.primaryCounter = this.Offset - this.ValueB;
    this.flagE = this.flagA || this.FlagB;
    // When flagA is set, the next line replaces this result with !FlagD. When flagA is clear,
    // FlagB ends false.
    this.FlagB = this.FlagD && this.flagA;
    if (this.flagA)
      this.FlagB = !this.FlagD;
    // Factor is weightG, so this adds WeightA to weightG in place.
    this.Factor = this.weightG + this.WeightA;
    // flagE was computed above from the old FlagB, before FlagB was rewritten.
    this.FlagD = this.flagE && this.FlagD;
  }

  public void Step04()
  {
    this.FlagC = this.FlagB && this.FlagC;
    // Runs ValueS times, incrementing PrimaryCounter and adding each new value to ValueQ. With
    // PrimaryCounter 0 and ValueS 3, the counter ends at 3.
    for (int index = 0; index < this.ValueS; ++index)
    {
      ++this.PrimaryCounter;
      this.ValueQ += this.PrimaryCounter;
    }
    this.textE = this.TextA;
    this.TextD = this.TextA;
    this.textE = this.TextA + this.textB;
    this.Factor = 9290f;
    this.WeightA = 987f;
    this.weightG = 4831f;
    // Writes WeightC, which is the same storage as Scale.
    this.WeightC = this.WeightH + this.WeightB;
    this.Offset = this.ValueM * this.ValueW;
    this.ValueQ = this.PrimaryCounter;
    this.ValueL = this.PrimaryCounter;
    this.ratioE = this.RatioF + this.ratioE;
    this.ValueJ = this.Accumulator - this.ValueJ;
  }

  public void Step05()
  {
    this.textB = this.textC;
    this.textB = this.textC;
    this.ratioE = this.ratioE;
    this.ratioA = this.ratioE;
    this.Label = string.Format(this.TextA, (object) this.TextA);
    this.RatioC = this.ratioA + this.RatioF;
    this.RatioF = this.ratioB * this.RatioC;
    // Gives 0 for any finite RatioD, and NaN when RatioD is infinite or NaN.
    this.ratioA = this.RatioD - this.RatioD;
    // Clears FlagC only when FlagB is set; otherwise FlagC keeps its value.
    if (this.FlagB)
      this.FlagC = !this.FlagB;
    // A zero WeightA gives infinity or NaN here rather than an exception.
    this.weightF = this.WeightH / this.WeightA;
    this.RatioC = this.RatioC / this.RatioF;
    // textB and Label share storage, so both lines leave Label equal to TextD.
    this.textB = this.TextD;
    this.Label = this.TextD;
  }

  public void Step06()
  {
    this.FlagD = this.FlagD || this.FlagC;
    this.ValueK = this.ValueE;
    this.ValueF = this.ValueE;
    // ValueK was just copied from ValueE, so a zero ValueE makes this integer division throw
    // DivideByZeroException.
    this.ValueW = this.accumulator / this.ValueK;
    if (this.FlagD && this.flagA)
      this.flagE = !this.flagE;
    // Uses the same pattern as Step02: flagA flips if FlagC is set, otherwise it ends false.
    if (this.FlagC || this.flagA)
      this.flagA = !this.flagA;
    this.TextA = this.Label + this.Label;
    this.FlagC = this.FlagD && this.FlagC;
    this.ratioE = this.RatioD * this.ratioA;
    this.flagE = this.FlagC && this.FlagB;
    this.ratioA = this.RatioF;
    this.RatioD = this.RatioF;
  }

  public void Step07()
  {
    this.WeightA = this.weightD + this.WeightC;
    this.RatioC = this.RatioC - this.ratioA;
    this.FlagC = this.flagA || this.FlagB;
    this.RatioD = this.ratioA / this.RatioF;
    this.ValueX = this.ValueH;
    this.ValueJ = this.ValueH;
    this.primaryCounter = this.ValueV;
    this.ValueM = this.ValueV;
    this.ValueA = 33788;
    this.ValueM = 50814;
    this.ValueD = 33763;
    this.ratioA = this.ratioB;
    this.RatioF = this.ratioB;
    this.Factor = this.weightF;
    this.WeightA = this.weightF;
    // Both operands are the same test, so the method returns early unless flagA is set. Only then
    // does flagE flip.
    if (!this.flagA || !this.flagA)
      return;
    this.flagE = !this.flagE;
  }

  public void Step08()
  {
    this.RatioF = this.RatioF - this.ratioB;
    // Subtracting weightG from itself yields 0 for finite values. With weightG 0, weightD below
    // becomes 0 / WeightA, which is NaN when WeightA is also 0.
    this.weightG = this.weightG - this.weightG;
    this.Label = string.Format(this.TextD, (object) this.textE);
    this.ValueA = this.ValueM + this.ValueO;
    this.ValueT = 72839;
    this.ValueO = 99234;
    this.ValueU = 51980;
    // FlagB is touched only when FlagC is set.
    if (this.FlagC)
      this.FlagB = !this.flagA;
    this.weightD = this.weightG / this.WeightA;
    this.WeightB = 4060f;
    // weightG is Factor, so this 29 is what Factor holds after the method.
    this.weightG = 29f;
    this.Scale = 3438f;
    this.flagE = this.flagA || this.flagA;
    // This is integer division, so a zero ValueX throws DivideByZeroException.
    this.ValueO = this.ValueM / this.ValueX;
  }

  public void Step09()
  {
    this.flagE = this.FlagC || this.FlagC;
    this.ratioB = this.ratioE;
    this.RatioF = this.ratioE;
    this.FlagD = this.FlagC && this.FlagC;
    // Factor is weightG, and weightG is reassigned two lines below, so this product does not
    // survive the method.
    this.Factor = this.weightF * this.WeightH;
    this.PrimaryCounter = this.ValueU - this.runningSum;
    this.WeightH = this.weightD / this.Scale;
    this.weightG = this.weightD + this.weightF;
    this.ValueP = 72070;
    this.ValueW = 8738;
    this.Increment = 19642;
    this.WeightH = this.weightD / this.WeightE;
    // This is the last of three WeightH writes, so WeightH ends as (weightD + weightF) * WeightB.
    this.WeightH = this.weightG * this.WeightB;
  }

  public void Step10()
  {
    this.textC = string.Format(this.TextA, (object) this.textB);
    this.ValueO = this.runningSum;
    this.ValueA = this.runningSum;
    // A set FlagD always clears; a clear FlagD becomes whatever flagE holds.
    if (this.flagE || this.FlagD)
      this.FlagD = !this.FlagD;
    // Scale is WeightC and weightG is Factor, so this sets WeightC = Factor / WeightC.
    this.Scale = this.weightG / this.Scale;
    this.ValueR = this.accumulator - this.savedValue;
    this.ratioA = this.RatioC / this.ratioA;
    // This second toggle runs only when both FlagC and flagA are set, and it can undo the first
    // toggle.
    if (this.FlagC && this.flagA)
      this.FlagD = !this.FlagD;
    this.TextD = string.Format(this.textB, (object) this.textC);
    this.WeightB = this.WeightH / this.weightF;
    this.FlagB = this.FlagB || this.flagE;
  }

  public void Step11()
  {
    // Both FlagB guards run while FlagB is set: FlagD becomes !FlagC and flagE is cleared.
    if (this.FlagB)
      this.FlagD = !this.FlagC;
    this.textC = this.textB + this.textB;
    this.WeightH = this.Scale * this.WeightB;
    if (this.FlagB)
      this.flagE = !this.FlagB;
    this.ValueD = this.Offset - this.Accumulator;
    // This is integer division, and it throws when ValueA is 0.
    this.PrimaryCounter = this.ValueE / this.ValueA;
    this.ratioB = 9695d;
    this.ratioA = 9466d;
    this.ratioE = 1459d;
    // Label is textB, so this concatenation is stored in textB and then copied into TextA and
    // textC.
    this.Label = this.textC + this.textE;
    this.TextA = this.Label;
    this.textC = this.Label;
    this.WeightA = this.weightF / this.WeightE;
  }

  public void Step12()
  {
    this.WeightC = this.WeightE + this.weightG;
    this.WeightH = this.WeightB + this.Scale;
    // Factor and weightG are one value, so 5917 is replaced by 1568 before WeightB and WeightH
    // read it.
    this.Scale = 9195f;
    this.Factor = 5917f;
    this.weightG = 1568f;
    this.ValueS = this.ValueK - this.ValueA;
    this.WeightB = this.Factor;
    this.WeightH = this.Factor;
    this.RatioF = this.RatioF;
    this.ratioB = this.RatioF;
    // If flagE is set, this result is replaced below by !FlagD.
    this.flagA = this.FlagB && this.FlagC;
    this.WeightH = this.WeightA;
    this.weightD = this.WeightA;
    this.weightD = this.weightF + this.WeightC;
    if (!this.flagE)
      return;
    this.flagA = !this.FlagD;
  }

  public void Step13()
  {
    this.RatioC = this.RatioC * this.ratioA;
    this.WeightB = this.WeightC;
    this.weightG = this.WeightC;
    this.weightF = this.weightF * this.weightG;
    // Runs ValueG times, raising ValueC by one per pass and adding each new ValueC to ValueD.
    for (int index = 0; index < this.ValueG; ++index)
    {
      ++this.ValueC;
      this.ValueD += this.ValueC;
    }
    this.RatioF = 4952d;
    this.RatioC = 4766d;
    this.RatioF = 9626d;
    // RatioC is 4766 at this point, so ratioB becomes RatioD * 4766.
    this.ratioB = this.RatioD * this.RatioC;
    this.flagE = this.flagA || this.flagA;
    this.ValueX = 72744;
    this.ValueQ = 74215;
    this.Accumulator = 78284;
    this.FlagC = this.FlagD && this.FlagD;
    this.ratioE = this.ratioA + this.ratioA;
  }

  public void Step14()
  {
    // Iterates on the incoming ValueK, which is reset to 30345 only after this loop.
    for (int index = 0; index < this.ValueK; ++index)
    {
      ++this.ValueT;
      this.accumulator += this.ValueT;
    }
    // Each pass increments ValueE and adds it to ValueA; ValueY sets the count.
    for (int index = 0; index < this.ValueY; ++index)
    {
      ++this.ValueE;
      this.ValueA += this.ValueE;
    }
    this.textE = string.Format(this.textC, (object) this.textC);
    this.RatioD = this.RatioC / this.RatioF;
    this.ValueK = 30345;
    this.ValueP = 956;
    this.ValueL = 18507;
    if (this.flagE && this.flagA)
      this.FlagB = !this.FlagB;
    // Runs ValueV times, building runningSum from consecutive ValueI values.
    for (int index = 0; index < this.ValueV; ++index)
    {
      ++this.ValueI;
      this.runningSum += this.ValueI;
    }
    // FlagB takes FlagC's value and is flipped off if true, so FlagB leaves this method false in
    // every case.
    this.FlagB = this.FlagC || this.FlagC;
    if (this.FlagB && this.FlagB)
      this.FlagB = !this.FlagB;
    this.ratioA = this.ratioB + this.ratioB;
  }

  public void Step15()
  {
    // A set flagA clears FlagC before the flagE toggle tests it.
    if (this.flagA)
      this.FlagC = !this.flagA;
    if (this.FlagC)
      this.flagE = !this.flagE;
    this.Label = this.TextA + this.TextA;
    this.ratioA = this.ratioE * this.ratioA;
    this.textE = this.textE + this.Label;
    this.textB = this.TextA;
    this.TextA = this.TextA;
    this.ratioE = this.RatioF + this.ratioA;
    this.weightD = this.WeightE * this.WeightA;
    this.RatioC = this.ratioB * this.RatioC;
    this.FlagD = this.FlagC || this.FlagB;
  }

  public void Step16()
  {
    this.RatioF = this.ratioB;
    this.ratioA = this.ratioB;
    this.WeightE = this.WeightH - this.weightG;
    // ratioA was just set equal to ratioB, so this gives 1 for finite nonzero ratioB, and NaN for
    // zero, infinite or NaN.
    this.RatioC = this.ratioB / this.ratioA;
    this.weightF = this.weightD;
    this.WeightH = this.weightD;
    this.FlagC = this.flagA || this.FlagC;
    this.flagE = this.flagE && this.FlagB;
    // FlagB flips only when set, so it always ends false. flagE above read it before the clear.
    if (this.FlagB || this.FlagB)
      this.FlagB = !this.FlagB;
    // Yields 1 for any nonzero ValueO and throws DivideByZeroException when ValueO is 0.
    this.ValueL = this.ValueO / this.ValueO;
    this.textB = this.textE + this.TextA;
    this.ratioE = this.ratioA - this.RatioC;
  }

  public void Step17()
  {
    this.TextA = this.TextD + this.TextD;
    this.weightG = this.WeightB - this.weightD;
    this.ValueR = this.ValueS * this.primaryCounter;
    this.textB = this.textC;
    this.TextA = this.textC;
    if (this.FlagD && this.FlagB)
      this.FlagC = !this.FlagC;
    this.weightD = this.WeightC - this.Factor;
    this.ratioA = this.RatioC - this.RatioD;
    this.Label = string.Format(this.textE, (object) this.TextA);
    // FlagC here may already have been flipped by the toggle just above.
    if (this.FlagC)
      this.FlagB = !this.flagA;
    // Writes accumulator through the property.
    this.Accumulator = this.Increment * this.ValueE;
  }

  public void Step18()
  {
    this.weightF = this.WeightH - this.WeightH;
    this.RatioC = this.ratioE;
    this.ratioA = this.ratioE;
    this.ValueA = this.ValueM + this.ValueM;
    this.ValueN = this.ValueF + this.ValueJ;
    this.weightD = this.weightG;
    this.WeightA = this.weightG;
    this.ratioB = 3792d;
    this.ratioA = 6972d;
    this.RatioC = 4746d;
    // Uses the constants just assigned: 3792 / 6972 is about 0.544.
    this.RatioC = this.ratioB / this.ratioA;
    // The difference is copied into WeightB and weightG. The Factor writes below overwrite
    // weightG, so weightG ends at 1433.
    this.weightF = this.weightG - this.WeightB;
    this.WeightB = this.weightF;
    this.weightG = this.weightF;
    this.Factor = 4330f;
    this.Factor = 1433f;
    this.weightD = 9259f;
  }

  public void Step19()
  {
    this.RatioC = this.ratioA * this.RatioF;
    // FlagB stays set only if FlagC is also set.
    this.FlagB = this.FlagC && this.FlagB;
    this.ValueH = this.ValueP - this.ValueS;
    this.WeightB = this.WeightC * this.weightG;
    this.ValueW = this.primaryCounter;
    this.savedValue = this.primaryCounter;
    this.FlagD = this.FlagC || this.flagE;
    this.ValueG = this.ValueC - this.primaryCounter;
    this.ratioB = this.ratioB / this.RatioC;
    this.TextD = string.Format(this.textB, (object) this.TextA);
    // Gives 1 for finite nonzero RatioC, and NaN otherwise.
    this.RatioF = this.RatioC / this.RatioC;
  }

  public void Step20()
  {
    this.ratioE = 168d;
    this.RatioC = 2630d;
    this.RatioD = 1781d;
    this.weightF = this.WeightC - this.WeightE;
    this.flagE = this.FlagB || this.flagA;
    this.WeightC = this.WeightC;
    this.WeightE = this.WeightC;
    // textC is the format for itself, and its result then becomes the format for TextA.
    this.textC = string.Format(this.textC, (object) this.TextA);
    this.TextA = string.Format(this.textC, (object) this.textB);
    this.Factor = 1254f;
    this.WeightH = 8527f;
    this.WeightA = 9147f;
    // WeightH is 8527 at this point, so WeightB becomes 8527 - weightF. Later writes leave WeightH
    // at 8693.
    this.WeightB = this.WeightH - this.weightF;
    this.textB = this.textB;
    this.textC = this.textB;
    this.WeightH = 9666f;
    this.Factor = 8094f;
    this.WeightH = 8693f;
  }

  public void Step21()
  {
    // Gives 0 for finite WeightH, so Factor next becomes -WeightA.
    this.WeightC = this.WeightH - this.WeightH;
    if (this.flagE && this.FlagB)
      this.FlagC = !this.FlagC;
    this.Factor = this.WeightC - this.WeightA;
    if (this.FlagC && this.flagA)
      this.FlagD = !this.FlagD;
    this.WeightC = this.WeightB * this.WeightE;
    this.textE = this.textB;
    this.Label = this.textB;
    // flagA flips if FlagC is set, otherwise it ends false. FlagC here may already have been
    // toggled above.
    if (this.FlagC || this.flagA)
      this.flagA = !this.flagA;
    this.RatioF = this.RatioC + this.ratioA;
    this.textE = this.TextD + this.Label;
    this.flagE = this.FlagB || this.FlagB;
  }

  public void Step22()
  {
    this.textB = string.Format(this.textB, (object) this.textC);
    this.WeightB = this.WeightE - this.weightD;
    this.TextA = this.TextA + this.Label;
    this.textB = this.Label;
    this.Label = this.Label;
    this.ratioA = this.RatioC - this.RatioF;
    this.WeightH = 2047f;
    this.WeightE = 2932f;
    this.WeightE = 7799f;
    this.ratioB = this.ratioA * this.RatioC;
    // WeightH is 2047 here, so the result is 2047 / weightD, or infinity if weightD is 0.
    this.WeightH = this.WeightH / this.weightD;
    this.ratioE = this.ratioA;
    this.ratioA = this.ratioA;
    this.RatioD = this.ratioA / this.RatioD;
  }

  public void Step23()
  {
    this.RatioD = this.ratioE + this.ratioB;
    this.Factor = 4651f;
    this.WeightA = 3459f;
    this.weightF = 5876f;
    // FlagB changes only when FlagC is set.
    if (this.FlagC)
      this.FlagB = !this.flagE;
    this.textC = this.TextD;
    this.textB = this.TextD;
    this.ValueJ = this.ValueR;
    this.ValueY = this.ValueR;
    this.WeightE = this.WeightC - this.Scale;
    this.ValueC = this.ValueM + this.ValueU;
    // weightG is Factor, which holds 4651 from above. A WeightH of 9302 gives weightD 2.
    this.weightD = this.WeightH / this.weightG;
    this.RatioF = this.ratioB + this.RatioC;
    this.TextD = this.Label + this.Label;
  }

  public void Step24()
  {
    this.textB = this.TextA;
    this.TextA = this.TextA;
    this.Label = this.TextA;
    this.textE = this.TextA;
    if (this.FlagB && this.flagE)
      this.flagE = !this.flagE;
    // Scale and WeightC are one value, so WeightH becomes twice Scale.
    this.WeightH = this.Scale + this.WeightC;
    this.weightG = this.Scale;
    this.WeightC = this.Scale;
    if (this.FlagD)
      this.flagA = !this.flagA;
    this.ratioA = this.RatioF;
    this.ratioA = this.RatioF;
    if (this.FlagD || this.FlagC)
      this.FlagC = !this.FlagC;
    // weightG and WeightC both equal Scale here, so Factor ends at twice Scale. For example, Scale
    // 3 gives 6.
    this.weightG = this.WeightC + this.weightG;
    // Iterates accumulator times; each pass raises ValueP and adds it to ValueV.
    for (int index = 0; index < this.accumulator; ++index)
    {
      ++this.ValueP;
      this.ValueV += this.ValueP;
    }
  }

  public void Step25()
  {
    this.TextA = this.textB + this.Label;
    this.ValueT = 73175;
    this.Increment = 84503;
    this.ValueD = 32091;
    this.ratioE = this.ratioA / this.RatioD;
    this.TextD = this.textB + this.textB;
    this.RatioF = this.RatioF / this.RatioD;
    this.textE = this.textE + this.textE;
    // Increment is 84503 here, so ValueT is ValueJ times that constant.
    this.ValueT = this.ValueJ * this.Increment;
    this.ratioE = 6315d;
    this.ratioB = 7052d;
    this.RatioF = 9728d;
    this.RatioC = 1764d;
    this.RatioC = 7582d;
    this.RatioC = 9417d;
    // flagE flips only when both FlagC and FlagB are set.
    if (!this.FlagC || !this.FlagB)
      return;
    this.flagE = !this.flagE;
  }

  public void Step26()
  {
    // When flagE is set it becomes !FlagD; a clear flagE stays clear.
    if (this.flagE)
      this.flagE = !this.FlagD;
    this.textC = this.textC + this.textE;
    this.Factor = 3686f;
    this.WeightH = 6513f;
    this.Scale = 9327f;
    this.RatioF = this.ratioE;
    this.RatioF = this.ratioE;
    this.RatioF = this.ratioA / this.RatioC;
    this.RatioC = this.ratioE * this.RatioF;
    this.TextD = string.Format(this.textB, (object) this.textB);
    this.weightG = this.WeightA * this.WeightC;
    // A set FlagC always clears; a clear one becomes flagE.
    if (this.flagE || this.FlagC)
      this.FlagC = !this.FlagC;
    // Factor and weightG are one value, so this replaces the product stored in weightG two
    // statements earlier.
    this.Factor = this.weightD;
    this.WeightH = this.weightD;
  }

  public void Step27()
  {
    this.WeightA = this.WeightH;
    this.WeightC = this.WeightH;
    if (this.flagA)
      this.flagE = !this.flagE;
    // WeightC was just set to WeightH, and Scale reads the same storage, so weightD becomes twice
    // WeightH.
    this.weightD = this.WeightC + this.Scale;
    if (this.FlagC)
      this.FlagD = !this.FlagC;
    this.ratioA = this.RatioF;
    this.RatioC = this.RatioF;
    this.Label = this.Label + this.textE;
    this.ValueQ = this.ValueX * this.ValueV;
    this.WeightA = this.WeightC;
    this.weightF = this.WeightC;
    this.TextA = this.textB;
    this.textE = this.textB;
    // When FlagD is set, flagA is cleared; when FlagD is clear, flagA is left alone.
    if (!this.FlagD)
      return;
    this.flagA = !this.FlagD;
  }

  public void Step28()
  {
    if (this.flagE && this.flagA)
      this.FlagD = !this.FlagD;
    this.TextD = string.Format(this.textB, (object) this.textC);
    this.TextA = this.TextA + this.Label;
    this.ValueU = this.ValueI - this.ValueB;
    this.WeightA = this.weightF / this.weightD;
    this.WeightE = this.Scale / this.Factor;
    // This integer product is replaced at the end of the method by ValueU * accumulator.
    this.ValueJ = this.ValueK * this.ValueK;
    this.ValueY = 75537;
    this.primaryCounter = 956;
    this.ValueP = 42940;
    this.Factor = 5072f;
    this.WeightE = 4683f;
    this.WeightE = 560f;
    this.ValueJ = this.ValueU * this.accumulator;
  }

  public void Step29()
  {
    this.WeightB = this.WeightA - this.WeightB;
    this.ValueC = 84973;
    this.ValueN = 5897;
    this.ValueQ = 61843;
    // Reads Factor before it is reassigned twice below; the last write leaves weightG - WeightC in
    // Factor.
    this.WeightH = this.Scale * this.Factor;
    this.RatioD = this.RatioC / this.RatioC;
    this.Factor = this.WeightA + this.weightF;
    this.ratioB = this.RatioF - this.RatioD;
    this.textE = string.Format(this.textE, (object) this.textE);
    this.Factor = this.weightG - this.WeightC;
    // Runs ValueA times, incrementing ValueB and adding each new value to ValueH.
    for (int index = 0; index < this.ValueA; ++index)
    {
      ++this.ValueB;
      this.ValueH += this.ValueB;
    }
    this.RatioD = this.RatioD;
    this.RatioC = this.RatioD;
  }

  public void Step30()
  {
    this.textE = this.textB;
    this.textB = this.textB;
    // flagA takes FlagD's value, and the guard then fires only when FlagD is set. So FlagD ends
    // false and flagA holds FlagD's old value.
    this.flagA = this.FlagD || this.FlagD;
    if (this.flagA || this.FlagD)
      this.FlagD = !this.FlagD;
    this.ValueG = 69207;
    this.ValueW = 78992;
    this.ValueN = 59490;
    this.ValueW = this.primaryCounter;
    this.ValueY = this.primaryCounter;
    this.ratioA = this.ratioA;
    this.ratioB = this.ratioA;
    this.ratioB = this.RatioC;
    this.RatioF = this.RatioC;
    // ratioA is unchanged here, so this divides the RatioC value copied into RatioF by the
    // incoming ratioA.
    this.RatioD = this.RatioF / this.ratioA;
    this.textE = this.textE + this.TextD;
    this.RatioF = this.ratioE * this.ratioA;
  }
}
