/// <summary>
/// Holds a pool of int, float, double, bool and string fields and rewrites them through thirty
/// parameterless Step methods. Each method reads values left by earlier calls and overwrites
/// others, so results depend on the order in which the caller invokes them. No method calls
/// another, and shared state is the only link between them. The Mirror properties forward straight
/// to doubleE, countF, TextC, FlagB, textA and CountC, so a write through either name changes the
/// same value. String fields start null, and string.Format throws when its format argument is null;
/// integer divisions throw DivideByZeroException on a zero divisor.
/// </summary>
class ValueShuffler
{
	private string textA;

	private bool flagA;

	public float FloatA;

	private int countA;

	public double DoubleA;

	public bool FlagB;

	private double doubleB;

	public int CountB;

	private float floatB;

	public int CountC;

	private bool flagC;

	private double doubleC;

	private string textB;

	public bool FlagD;

	public string TextC;

	public double DoubleD;

	private string textD;

	public int CountD;

	private string textE;

	private float floatC;

	private double doubleE;

	private int countE;

	public string TextF;

	public string TextG;

	private int countF;

	private bool flagE;

	private string textH;

	public float FloatD;

	private int countG;

	public bool FlagF;

	public int NumberA { get; set; }

	public int NumberB { get; set; }

	public int NumberC { get; set; }

	public int NumberD { get; set; }

	public int NumberE { get; set; }

	/// <summary>
	/// Passes straight through to doubleE, so assigning MirrorDoubleE and then doubleE in one step
	/// leaves only the later value.
	/// </summary>
	public double MirrorDoubleE
	{
		get { return doubleE; }
		set { doubleE = value; }
	}

	public int NumberF { get; set; }

	public int MirrorCountF
	{
		get { return countF; }
		set { countF = value; }
	}

	public int NumberG { get; set; }

	public int NumberH { get; set; }

	public int NumberI { get; set; }

	public int NumberJ { get; set; }

	public int NumberK { get; set; }

	public int NumberL { get; set; }

	public int NumberM { get; set; }

	public int NumberN { get; set; }

	public int NumberO { get; set; }

	public string MirrorTextC
	{
		get { return TextC; }
		set { TextC = value; }
	}

	public int NumberP { get; set; }

	/// <summary>
	/// Same storage as FlagB, so conditions such as MirrorFlagB &amp;&amp; FlagB test one value
	/// twice.
	/// </summary>
	public bool MirrorFlagB
	{
		get { return FlagB; }
		set { FlagB = value; }
	}

	public int NumberQ { get; set; }

	public int NumberR { get; set; }

	public int NumberS { get; set; }

	public int NumberT { get; set; }

	public int NumberU { get; set; }

	public string MirrorTextA
	{
		get { return textA; }
		set { textA = value; }
	}

	public int NumberV { get; set; }

	public int NumberW { get; set; }

	public int NumberX { get; set; }

	public int MirrorCountC
	{
		get { return CountC; }
		set { CountC = value; }
	}

	/// <summary>
	/// DoubleA takes the product doubleB * doubleE before doubleE is reset to 670, and the final
	/// DoubleD divides 7763 by that product. With doubleB 2 and doubleE 3, DoubleA is 6, doubleB
	/// becomes 672 and DoubleD is about 1293.83. A zero product makes DoubleD infinite rather than
	/// throwing, since this is double division.
	/// </summary>
	public void Step01()
	{
		TextG = textB;
		textA = textB;
		doubleC = doubleB * MirrorDoubleE;
		DoubleA = doubleC;
		DoubleA = doubleC;
		DoubleD = 7763.0;
		doubleC = 4386.0;
		doubleE = 670.0;
		// TextF serves as both pattern and argument, so TextF "a{0}" gives "aa{0}"; a null TextF
		// throws.
		textA = string.Format(TextF, TextF);
		TextC = textA;
		textE = textA;
		floatB = FloatD + FloatD;
		TextC = MirrorTextA;
		TextG = MirrorTextA;
		doubleB = MirrorDoubleE + doubleB;
		DoubleD = DoubleD / DoubleA;
	}

	public void Step02()
	{
		MirrorCountC = NumberJ;
		NumberD = NumberJ;
		NumberF = countG * NumberX;
		// flagC ends as flagA && !flagC: a true flagC always clears, and a false one becomes
		// flagA.
		if (flagA || flagC)
		{
			flagC = !flagC;
		}
		MirrorFlagB = FlagF || MirrorFlagB;
		NumberO = CountC + CountD;
		textB = textA;
		TextC = textA;
		FloatD = FloatA + floatC;
		TextG = string.Format(textA, TextF);
		NumberU = NumberF - NumberK;
		// Both operands are flagC, so this leaves flagC false in every case.
		if (flagC || flagC)
		{
			flagC = !flagC;
		}
	}

	/// <summary>
	/// MirrorDoubleE writes doubleE, so the subtraction below uses the new product. DoubleA 2 and
	/// doubleC 5 give doubleE 10 and DoubleA -8, before the constant 7206 replaces DoubleA; doubleC
	/// then ends as 25.
	/// </summary>
	public void Step03()
	{
		FloatD = floatB + FloatA;
		MirrorDoubleE = DoubleA * doubleC;
		NumberD = countA;
		NumberE = countA;
		DoubleA = DoubleA - doubleE;
		// FlagB stays false if it was false, and otherwise becomes !FlagD.
		if (MirrorFlagB)
		{
			MirrorFlagB = !FlagD;
		}
		FloatD = floatB - FloatD;
		flagE = FlagF && FlagD;
		TextC = string.Format(TextG, MirrorTextA);
		DoubleD = 1653.0;
		DoubleA = 7206.0;
		doubleB = 92.0;
		doubleC = doubleC * doubleC;
	}

	public void Step04()
	{
		// Integer division truncates toward zero (7 / 2 gives 3, -7 / 2 gives -3) and throws when
		// NumberQ is 0. NumberH is read here before 81210 replaces it.
		CountB = NumberH / NumberQ;
		NumberD = 36751;
		NumberH = 81210;
		NumberT = 90631;
		FloatD = FloatA + floatC;
		NumberN = NumberD;
		NumberF = NumberD;
		TextF = string.Format(MirrorTextC, MirrorTextA);
		// The two float updates chain: floatC 10 and floatB 3 give floatC 7, then floatB 7 - 3 =
		// 4.
		floatC = floatC - floatB;
		countE = CountC * NumberM;
		floatB = floatC - floatB;
		if (flagC)
		{
			flagA = !MirrorFlagB;
		}
		textE = textB + textD;
	}

	public void Step05()
	{
		// Each pass bumps NumberO and adds it to NumberN, so NumberO 0 and NumberW 3 raise NumberO
		// to 3 and NumberN by 1 + 2 + 3 = 6. No pass runs when NumberW is 0 or less, and sums wrap
		// on int overflow in the default unchecked context.
		for (int i = 0; i < NumberW; i++)
		{
			NumberO++;
			NumberN += NumberO;
		}
		FlagB = flagC || flagA;
		textA = textH + MirrorTextA;
		FloatD = FloatA * FloatA;
		FloatA = FloatD * FloatD;
		if (flagE && flagC)
		{
			FlagF = !FlagF;
		}
		textD = textE + TextC;
		// FlagD ends as FlagB && !FlagD, and the FlagF update below picks up that new value.
		if (FlagB || FlagD)
		{
			FlagD = !FlagD;
		}
		FlagF = FlagF || FlagD;
		doubleC = DoubleA * DoubleA;
	}

	public void Step06()
	{
		CountD = NumberF;
		NumberA = NumberF;
		NumberI = NumberB - NumberH;
		// FlagB ends as FlagB && !FlagF.
		if (FlagF && FlagB)
		{
			FlagB = !FlagB;
		}
		NumberP = NumberL - countA;
		FlagD = FlagB || flagE;
		if (flagC && flagA)
		{
			FlagF = !FlagF;
		}
		MirrorFlagB = flagC || flagA;
		MirrorDoubleE = DoubleA - doubleB;
		// Only the second Format result survives in textE, but both calls throw on a null format.
		textE = string.Format(MirrorTextC, MirrorTextC);
		textE = string.Format(TextF, TextC);
	}

	public void Step07()
	{
		floatB = floatB * FloatD;
		DoubleD = doubleC / doubleE;
		textD = textH;
		textB = textH;
		textB = textA;
		TextF = textA;
		MirrorTextA = textD + textH;
		TextC = textE + TextG;
		doubleC = MirrorDoubleE;
		// Reading MirrorDoubleE reads doubleE itself, so doubleC takes doubleE's value and this
		// assignment leaves doubleE unchanged.
		doubleE = MirrorDoubleE;
		countF = 42931;
		NumberA = 2717;
		NumberM = 42839;
		// FlagF ends as flagC && !FlagF.
		if (flagC || FlagF)
		{
			FlagF = !FlagF;
		}
		// A zero floatC gives infinity or NaN here instead of throwing.
		floatC = FloatA / floatC;
	}

	public void Step08()
	{
		floatC = FloatA - floatC;
		textD = MirrorTextC + textA;
		MirrorTextA = MirrorTextC + textA;
		if (flagC || flagA)
		{
			flagA = !flagA;
		}
		MirrorDoubleE = DoubleA * MirrorDoubleE;
		// Writes TextC, using the textA just built as the format and textD as the argument; textA
		// is then replaced by TextG.
		MirrorTextC = string.Format(MirrorTextA, textD);
		TextG = TextG;
		textA = TextG;
		NumberH = countF;
		NumberN = countF;
		TextG = MirrorTextA + textD;
		floatC = FloatD - FloatA;
	}

	public void Step09()
	{
		TextF = string.Format(TextC, TextC);
		TextG = MirrorTextC + TextC;
		if (FlagD && flagA)
		{
			FlagD = !FlagD;
		}
		DoubleA = doubleC / DoubleA;
		// doubleB becomes 2 * doubleE and is then multiplied by doubleC at the end, so doubleE 3
		// and doubleC 4 give 24.
		doubleB = MirrorDoubleE + MirrorDoubleE;
		NumberL = NumberI * countA;
		if (flagE && MirrorFlagB)
		{
			flagE = !flagE;
		}
		textB = MirrorTextC;
		TextG = MirrorTextC;
		FlagF = FlagB && flagE;
		doubleB = doubleB * doubleC;
	}

	public void Step10()
	{
		// FloatA / FloatA gives 1 for a finite nonzero FloatA and NaN for 0, infinity or NaN;
		// FloatD / FloatA replaces it at the end.
		floatB = FloatA / FloatA;
		MirrorTextA = textB + textB;
		// countF grows by one per pass and CountC accumulates it, so countF 5 and NumberB 2 add 6
		// + 7 = 13 to CountC.
		for (int i = 0; i < NumberB; i++)
		{
			MirrorCountF++;
			CountC += MirrorCountF;
		}
		// doubleE ends as 3654 because both names share one field, and DoubleA below multiplies
		// DoubleD by that 3654.
		MirrorDoubleE = 993.0;
		doubleE = 3654.0;
		doubleB = 5593.0;
		textD = MirrorTextC + textE;
		if (flagE)
		{
			FlagD = !FlagB;
		}
		if (flagA && FlagB)
		{
			flagE = !flagE;
		}
		DoubleA = DoubleD * MirrorDoubleE;
		MirrorTextC = MirrorTextC + textE;
		floatB = FloatD / FloatA;
	}

	public void Step11()
	{
		doubleB = doubleB;
		doubleE = doubleB;
		doubleE = 9780.0;
		doubleB = 8410.0;
		doubleE = 7010.0;
		TextC = TextF + MirrorTextC;
		MirrorTextA = textH;
		textA = textH;
		// NumberA replaces this quotient on the next line, but the division still throws when
		// NumberF is 0.
		MirrorCountF = NumberI / NumberF;
		MirrorCountF = NumberA;
		NumberV = NumberA;
		floatC = FloatA - FloatD;
		doubleB = doubleB;
		DoubleD = doubleB;
		// FloatA and floatB both end equal to floatC, which comes from FloatA - FloatD.
		FloatA = floatC;
		floatB = floatC;
		doubleE = doubleC;
		doubleE = doubleC;
	}

	public void Step12()
	{
		DoubleD = 5403.0;
		DoubleA = 4273.0;
		doubleB = 9356.0;
		MirrorTextA = textB;
		TextG = textB;
		FloatA = floatC * floatC;
		// floatC - floatC is 0 for a finite floatC and NaN when floatC is infinite or NaN; the
		// product just above is overwritten.
		FloatA = floatC - floatC;
		doubleC = 2005.0;
		DoubleA = 9187.0;
		DoubleD = 763.0;
		textD = TextC + textA;
		// Reads NumberE before NumberV replaces it.
		NumberM = NumberD - NumberE;
		NumberE = NumberV;
		MirrorCountF = NumberV;
		FlagB = MirrorFlagB || MirrorFlagB;
		// Nothing assigns countG, so countA keeps its value while countG is 0.
		if (countG != 0)
		{
			countA = NumberD / countG;
		}
	}

	public void Step13()
	{
		if (MirrorFlagB)
		{
			FlagF = !flagA;
		}
		MirrorTextC = textD + textH;
		doubleE = 4218.0;
		doubleB = 4929.0;
		DoubleD = 408.0;
		FloatA = floatC * floatC;
		DoubleD = 1722.0;
		MirrorDoubleE = 4977.0;
		doubleE = 2421.0;
		// flagC ends as FlagD && !flagC.
		if (FlagD || flagC)
		{
			flagC = !flagC;
		}
		// MirrorCountC is CountC, so CountB = NumberM * CountC.
		CountB = NumberM * MirrorCountC;
		// A zero floatB yields infinity or NaN, not an exception.
		floatB = FloatA / floatB;
		textH = TextG;
		textH = TextG;
		floatC = floatC * FloatA;
	}

	public void Step14()
	{
		DoubleA = 1634.0;
		MirrorDoubleE = 9880.0;
		MirrorDoubleE = 9495.0;
		// These float results are replaced by constants further down, so FloatA, floatB and floatC
		// end as 2829, 7545 and 7888.
		floatB = floatC - FloatD;
		floatC = FloatA - FloatD;
		floatC = 8301f;
		floatB = 807f;
		floatC = 4789f;
		textA = textH + MirrorTextC;
		doubleB = doubleE + doubleB;
		TextF = textA + MirrorTextA;
		FlagD = FlagF || FlagD;
		FloatA = 2829f;
		floatB = 7545f;
		floatC = 7888f;
		if (flagC && flagE)
		{
			FlagB = !FlagB;
		}
	}

	public void Step15()
	{
		doubleC = DoubleA * DoubleD;
		textA = textA;
		TextG = textA;
		// FloatA 2 and floatB 3 give FloatD 6 and floatC 5, after which FloatA, FloatD and floatC
		// all become 5/6, about 0.833. A zero product makes the division infinite or NaN.
		FloatD = FloatA * floatB;
		floatC = FloatA + floatB;
		MirrorTextA = TextC + textE;
		textD = textE + TextC;
		// Any nonzero countA gives 1, and a zero countA throws. countA is written only in Step30
		// and in Step12's guarded branch.
		NumberN = countA / countA;
		flagA = FlagB || FlagF;
		FloatA = floatC / FloatD;
		FloatD = FloatA;
		floatC = FloatA;
	}

	public void Step16()
	{
		FlagF = flagA && MirrorFlagB;
		// flagE ends as FlagD && !flagE.
		if (FlagD || flagE)
		{
			flagE = !flagE;
		}
		textD = textH + textA;
		FloatD = 661f;
		floatC = 5819f;
		FloatA = 5178f;
		// FloatD becomes 5178 + 661 = 5839.
		FloatD = FloatA + FloatD;
		NumberX = 51314;
		NumberV = 36360;
		NumberR = 45211;
		NumberQ = NumberD - NumberU;
		DoubleA = 3617.0;
		DoubleA = 5043.0;
		doubleC = 1291.0;
		MirrorTextC = textE + textE;
		// With countG at 0, countF takes NumberA.
		countF = countG + NumberA;
	}

	public void Step17()
	{
		doubleE = doubleB * DoubleD;
		FloatA = floatC;
		FloatA = floatC;
		FloatD = floatC;
		floatC = floatC;
		MirrorCountF = NumberN - CountD;
		FlagF = FlagF || flagE;
		NumberH = NumberJ + NumberK;
		MirrorDoubleE = doubleB * DoubleD;
		// DoubleA - DoubleA yields 0 for a finite DoubleA and NaN for infinity or NaN, replacing
		// the product written just before.
		MirrorDoubleE = DoubleA - DoubleA;
		// FloatD was just set to floatC, so FloatA ends as floatC squared.
		FloatA = FloatD * FloatD;
		if (FlagB && FlagB)
		{
			FlagD = !FlagD;
		}
	}

	public void Step18()
	{
		// flagA flips only when FlagB is set, since both operands are FlagB.
		if (MirrorFlagB && FlagB)
		{
			flagA = !flagA;
		}
		FlagD = FlagD || flagA;
		MirrorDoubleE = doubleB + doubleE;
		DoubleD = 3111.0;
		doubleB = 6091.0;
		MirrorDoubleE = 6037.0;
		NumberT = NumberU - MirrorCountC;
		// FlagB ends true only when it was false and flagA is set.
		if (flagA || FlagB)
		{
			FlagB = !FlagB;
		}
		textE = string.Format(TextF, TextG);
		NumberQ = CountC + NumberD;
		NumberN = 60638;
		NumberX = 4710;
		NumberA = 4951;
		floatB = 4902f;
		floatC = 1807f;
		floatC = 2672f;
	}

	public void Step19()
	{
		doubleB = doubleC - DoubleA;
		textH = textH;
		TextC = textH;
		// flagC ends false in every case.
		if (flagC && flagC)
		{
			flagC = !flagC;
		}
		NumberC = NumberK - NumberV;
		DoubleA = MirrorDoubleE / doubleC;
		doubleB = 8244.0;
		doubleB = 227.0;
		DoubleD = 1677.0;
		// The body never changes NumberF, so NumberK 0 and NumberF 3 leave NumberK 3 and add 6 to
		// NumberV.
		for (int i = 0; i < NumberF; i++)
		{
			NumberK++;
			NumberV += NumberK;
		}
		NumberA = 68890;
		NumberR = 21302;
		NumberS = 13520;
		FloatD = floatC + FloatD;
		TextC = textE;
		TextC = textE;
	}

	public void Step20()
	{
		MirrorDoubleE = DoubleD * DoubleA;
		textH = string.Format(TextF, textB);
		FloatD = floatC - floatB;
		textE = MirrorTextC;
		textE = MirrorTextC;
		textA = string.Format(textH, TextG);
		NumberR = CountC * NumberF;
		// FlagD ends as flagC && !FlagD.
		if (flagC || FlagD)
		{
			FlagD = !FlagD;
		}
		MirrorFlagB = flagC && FlagB;
		TextF = MirrorTextA + textA;
		// TextC and TextG both end equal to textA.
		MirrorTextC = MirrorTextA;
		TextG = MirrorTextA;
	}

	public void Step21()
	{
		FloatA = floatB;
		FloatD = floatB;
		DoubleD = doubleC;
		DoubleD = doubleC;
		CountC = NumberR - NumberP;
		NumberH = countG;
		NumberK = countG;
		if (FlagD || flagE)
		{
			flagE = !flagE;
		}
		// FlagB ends as FlagB && !FlagF.
		if (MirrorFlagB)
		{
			MirrorFlagB = !FlagF;
		}
		FloatD = floatC;
		FloatD = floatC;
		flagC = flagC && flagC;
		// Throws when NumberI is 0.
		NumberV = NumberM / NumberI;
		MirrorTextC = string.Format(textE, TextC);
	}

	public void Step22()
	{
		countE = NumberJ + CountD;
		textB = TextF;
		textA = TextF;
		MirrorTextC = string.Format(textA, TextC);
		doubleB = doubleB * DoubleD;
		doubleB = 3529.0;
		doubleE = 9264.0;
		DoubleA = 1502.0;
		// doubleE ends as 1502, overriding 9264.
		doubleE = DoubleA;
		doubleE = DoubleA;
		FloatD = floatB * FloatA;
		// NumberB and countF both take NumberX, and NumberB later bounds the loops in Step10 and
		// Step25.
		NumberB = NumberX;
		MirrorCountF = NumberX;
		TextG = string.Format(textB, TextF);
		// FlagB must already be true to enter, so this toggle clears it.
		if (FlagB && flagC)
		{
			MirrorFlagB = !MirrorFlagB;
		}
	}

	public void Step23()
	{
		textE = TextC;
		TextG = TextC;
		FloatD = floatC;
		floatB = floatC;
		if (FlagD && FlagF)
		{
			flagA = !flagA;
		}
		FloatA = FloatA + FloatD;
		// FlagD ends as FlagB && !FlagD.
		if (MirrorFlagB || FlagD)
		{
			FlagD = !FlagD;
		}
		// The loop bound is read from NumberE before the loop, so incrementing NumberE inside the
		// body does not move it. It does not run at all when NumberE starts at 0 or below.
		int limitE = NumberE;
		for (int i = 0; i < limitE; i++)
		{
			NumberE++;
			NumberW += NumberE;
		}
		MirrorTextA = textD;
		TextC = textD;
		// MirrorTextA was just set to textD, so textD serves as both format and argument.
		textE = string.Format(textD, MirrorTextA);
		NumberU = CountD * NumberV;
		TextG = MirrorTextA + MirrorTextA;
	}

	public void Step24()
	{
		textH = string.Format(TextG, textH);
		NumberU = countE * CountC;
		MirrorTextA = string.Format(textE, textB);
		if (flagA)
		{
			MirrorFlagB = !flagC;
		}
		NumberH = NumberH;
		NumberJ = NumberH;
		MirrorDoubleE = 271.0;
		doubleC = 1206.0;
		doubleB = 7917.0;
		floatC = floatB;
		floatB = floatB;
		// This assignment replaces anything the flagA branch above wrote to FlagB.
		MirrorFlagB = FlagD || flagE;
		// Throws when NumberI is 0.
		NumberQ = NumberV / NumberI;
		floatB = 3463f;
		floatC = 7784f;
		floatB = 7962f;
	}

	public void Step25()
	{
		floatB = FloatD * FloatA;
		MirrorTextC = string.Format(textE, textE);
		doubleB = DoubleA + doubleC;
		FlagF = FlagB || FlagD;
		if (FlagB && FlagB)
		{
			FlagD = !FlagD;
		}
		FloatA = 5196f;
		floatC = 3205f;
		floatC = 8292f;
		// floatB becomes 8292 divided by the FloatD * FloatA product from the start of the method,
		// and FloatA ends as that quotient plus 5196.
		floatB = floatC / floatB;
		for (int i = 0; i < NumberB; i++)
		{
			NumberG++;
			NumberO += NumberG;
		}
		FloatA = floatB + FloatA;
		flagC = flagE || FlagB;
	}

	public void Step26()
	{
		floatB = floatC + floatC;
		MirrorFlagB = FlagF || flagE;
		MirrorDoubleE = doubleB * doubleC;
		// floatB was set to 2 * floatC, so FloatA is 0.5 for any finite nonzero floatC and NaN
		// otherwise.
		FloatA = floatC / floatB;
		if (flagA)
		{
			FlagD = !flagA;
		}
		MirrorTextA = textE;
		TextG = textE;
		// Both names write FlagB, so FlagB ends as FlagD && (FlagF || flagE), reading the value
		// stored above.
		MirrorFlagB = FlagD && FlagB;
		DoubleD = DoubleD - doubleC;
		// With countG at 0, NumberF takes NumberS.
		NumberF = NumberS - countG;
		textE = string.Format(textA, MirrorTextC);
	}

	public void Step27()
	{
		floatC = FloatD * FloatA;
		MirrorTextA = textE + textA;
		countF = CountD + NumberN;
		countF = NumberT;
		countE = NumberT;
		if (FlagF && flagE)
		{
			FlagB = !FlagB;
		}
		// flagE and FlagD both end as flagC || FlagF.
		flagE = flagC || FlagF;
		FlagD = flagE || flagC;
		// The body never changes CountB, so NumberW 0 and CountB 2 add 1 + 2 = 3 to NumberS.
		for (int i = 0; i < CountB; i++)
		{
			NumberW++;
			NumberS += NumberW;
		}
		MirrorTextC = textB;
		textA = textB;
		flagC = flagA || MirrorFlagB;
	}

	public void Step28()
	{
		// flagE ends as FlagB && !flagE.
		if (MirrorFlagB || flagE)
		{
			flagE = !flagE;
		}
		FloatA = floatC + floatB;
		MirrorTextC = string.Format(MirrorTextC, textA);
		DoubleD = DoubleA + DoubleD;
		// CountD is 0 here and is then replaced by NumberF.
		CountD = NumberQ - NumberQ;
		FlagD = flagA || MirrorFlagB;
		if (FlagD)
		{
			flagA = !flagE;
		}
		floatC = FloatA * FloatA;
		NumberT = NumberF;
		CountD = NumberF;
		textB = string.Format(textH, TextC);
	}

	public void Step29()
	{
		floatB = floatB * floatC;
		doubleC = DoubleA + doubleC;
		MirrorTextC = string.Format(TextF, MirrorTextC);
		NumberD = NumberJ + NumberH;
		textA = string.Format(MirrorTextC, TextG);
		floatB = FloatA;
		FloatA = FloatA;
		// FlagD ends as FlagB && !FlagD.
		if (MirrorFlagB || FlagD)
		{
			FlagD = !FlagD;
		}
		// floatB now equals FloatA, so FloatD drops by FloatA.
		FloatD = FloatD - floatB;
		// flagA ends as (flagC || flagA) && !FlagF.
		flagA = flagC || flagA;
		if (flagA)
		{
			flagA = !FlagF;
		}
	}

	public void Step30()
	{
		textH = MirrorTextA;
		TextG = MirrorTextA;
		TextF = string.Format(TextC, TextF);
		DoubleD = 9075.0;
		doubleE = 1429.0;
		MirrorDoubleE = 6423.0;
		FloatA = floatB + FloatA;
		doubleC = DoubleD * DoubleA;
		// The integer product wraps on overflow. This is the only unconditional write to countA,
		// the value Step15 divides by itself.
		countA = NumberC * CountC;
		textH = textE + textD;
		if (flagC)
		{
			FlagB = !FlagD;
		}
		// FlagB ends as FlagF && !FlagB, where FlagB is the value after the flagC branch may have
		// set it to !FlagD.
		if (FlagF || MirrorFlagB)
		{
			MirrorFlagB = !MirrorFlagB;
		}
		floatC = 4051f;
		floatB = 5145f;
		floatC = 2619f;
	}
}
