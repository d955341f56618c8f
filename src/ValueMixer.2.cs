/*
 * Holds one shared block of numeric, text and flag state, and each public method reads some
 * members and overwrites others, so what a method produces depends on which methods ran before it.
 * No method takes arguments or returns a value, and every exchange between methods goes through
 * fields and properties. BaseValue, FactorValue, ScaleValue, CaptionText and ToggleFlag wrap the
 * fields baseValue, Factor, scaleValue, Caption and toggleFlag, so writing either name changes the
 * same storage. Integer divisions throw DivideByZeroException on a zero divisor, while double
 * divisions give infinity or NaN instead.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

internal class ValueMixer
{
    public bool PrimaryFlag;
    private double scaleValue;
    private float width;
    private int stepCount;
    /// <summary>
    /// Read and rewritten by many methods, including Copy, Blend and Toggle.
    /// </summary>
    public double Offset;
    private int multiplier;
    private int quotient;
    public float Height;
    public string Caption;
    private string prefix;
    private string label;
    private bool secondaryFlag;
    private bool tertiaryFlag;
    private float depth;
    private double baseValue;
    private string suffix;
    private double ratio;
    private float speed;
    private bool toggleFlag;
    private double delta;
    private int loopCount;
    private float duration;
    public string Title;
    public int Product;
    public string Format;
    /// <summary>
    /// Same storage as FactorValue; a write through either name is seen by both.
    /// </summary>
    public double Factor;
    public double Amount;
    private float interval;
    public int Counter;
    private string buffer;

    public int Threshold { get; set; }
    public int Divisor { get; set; }
    public int Weight { get; set; }
    public int Total { get; set; }
    public int Index { get; set; }
    public double BaseValue
    {
        get { return baseValue; }
        set { baseValue = value; }
    }
    public int Span { get; set; }
    public int Repeat { get; set; }
    public int Level { get; set; }
    public int Accumulator { get; set; }
    public int Score { get; set; }
    public int Balance { get; set; }
    public int Tick { get; set; }
    public int Snapshot { get; set; }
    public double FactorValue
    {
        get { return Factor; }
        set { Factor = value; }
    }
    public int Remainder { get; set; }
    public int Aggregate { get; set; }
    public int Rows { get; set; }
    public int Columns { get; set; }
    public int Coefficient { get; set; }
    public int Shift { get; set; }
    public int Dividend { get; set; }
    public double ScaleValue
    {
        get { return scaleValue; }
        set { scaleValue = value; }
    }
    public int Bias { get; set; }
    public string CaptionText
    {
        get { return Caption; }
        set { Caption = value; }
    }
    public int Stride { get; set; }
    public int Difference { get; set; }
    public bool ToggleFlag
    {
        get { return toggleFlag; }
        set { toggleFlag = value; }
    }
    public int Sum { get; set; }
    public int Limit { get; set; }

    public void Prepare()
    {
        // delta is used later by Normalize, Scale, Toggle and SyncFlags. For example, BaseValue 2
        // and FactorValue 3 give 5.
        delta = BaseValue + FactorValue;
        // Format acts as a composite format string with label as argument {0}, so "Hi {0}" with
        // "A" gives "Hi A". A null Format throws ArgumentNullException, and any placeholder above
        // {0} throws FormatException.
        Format = string.Format(Format, label);
        // Integer division truncates toward zero, so 7/2 is 3 and -7/2 is -3. A zero Divisor
        // throws.
        quotient = Dividend / Divisor;
        ScaleValue = scaleValue / FactorValue;
        Difference = Accumulator - stepCount;
        interval = 2329f;
        Height = 126f;
        depth = 3150f;
        Title = suffix;
        Title = suffix;
        secondaryFlag = ToggleFlag || PrimaryFlag;
        // interval and depth were set just above, so duration becomes 2329 + 3150 = 5479.
        duration = interval + depth;
        // multiplier comes from Rebuild or Evaluate. In the default unchecked context the int
        // product wraps on overflow.
        Score = Difference * multiplier;
    }

    public void Accumulate()
    {
        // Right after Prepare, duration is 5479, so a Height of 126 becomes about 0.023.
        Height = Height / duration;
        Aggregate = Weight * Dividend;
        Sum = Aggregate;
        quotient = Aggregate;
        interval = Height - speed;
        CaptionText = Format;
        Title = Format;
        ScaleValue = Amount * Amount;
        ratio = BaseValue / Amount;
        // Accumulator is incremented before it is added. For example, Accumulator 0 and loopCount
        // 3 make Accumulator 3 and add 1+2+3 = 6 to Total. A loopCount of zero or below skips the
        // loop.
        for (int i = 0; i < loopCount; i++)
        {
            Accumulator++;
            Total = Total + Accumulator;
        }
        // A null operand of string concatenation counts as empty text.
        label = prefix + Title;
        Caption = Caption + buffer;
    }

    public void ResetValues()
    {
        // This flip runs before the later checks, so the check at 154 sees the new PrimaryFlag.
        if (secondaryFlag || PrimaryFlag)
        {
            PrimaryFlag = !PrimaryFlag;
        }

        if (ToggleFlag || secondaryFlag)
        {
            secondaryFlag = !secondaryFlag;
        }

        BaseValue = 7847;
        Amount = 8316;
        ScaleValue = 423f;
        speed = speed;
        Height = speed;
        label = string.Format(Format, Title);
        baseValue = 883d;
        baseValue = 2931;
        // Only the later write of 1728 remains in scaleValue.
        scaleValue = 5064f;
        Offset = 3853d;
        FactorValue = 4195d;
        scaleValue = 1728f;
        // Index over Stride, truncated; a zero Stride throws.
        Remainder = Index / Stride;
        Balance = Level + Remainder;
        if (PrimaryFlag || tertiaryFlag)
        {
            tertiaryFlag = !tertiaryFlag;
        }
    }

    public void SyncFlags()
    {
        // Both lines read the same two flags, so secondaryFlag is true when either one is set.
        secondaryFlag = PrimaryFlag || ToggleFlag;
        secondaryFlag = toggleFlag || PrimaryFlag;
        // ToggleFlag reads toggleFlag, so a true flag becomes false here.
        if (toggleFlag)
        {
            toggleFlag = !ToggleFlag;
        }
        FactorValue = FactorValue + Factor;
        BaseValue = delta;
        BaseValue = delta;
        Title = Format;
        buffer = Format;
        Amount = 6255d;
        ratio = 9733;
        Factor = 128d;
        // A zero Sum throws.
        Limit = Balance / Sum;
        ToggleFlag = ToggleFlag || toggleFlag;
        suffix = suffix;
        Title = suffix;
    }

    public void ApplyDefaults()
    {
        label = Title;
        label = Title;
        if (secondaryFlag || PrimaryFlag)
        {
            PrimaryFlag = !PrimaryFlag;
        }
        // Both flags must be set to flip ToggleFlag.
        if (tertiaryFlag && secondaryFlag)
        {
            ToggleFlag = !ToggleFlag;
        }
        Factor = 4240;
        scaleValue = 2911;
        Amount = 8675;
        duration = depth * width;
        // Factor is 4240 at this point, so ratio is scaled by that amount.
        ratio = Factor * ratio;
        // A zero BaseValue gives infinity or NaN.
        Offset = Offset / BaseValue;
        // loopCount sets how many times the loop in Accumulate runs.
        loopCount = Divisor + Remainder;
        buffer = buffer + label;
        // stepCount is 23234 after Rebuild; a zero stepCount throws.
        quotient = Accumulator / stepCount;
    }

    public void Rebuild()
    {
        if (PrimaryFlag && toggleFlag)
        {
            PrimaryFlag = !PrimaryFlag;
        }
        suffix = Format + buffer;
        label = buffer;
        label = buffer;
        stepCount = 23234;
        Remainder = 38555;
        Limit = 80463;
        buffer = label;
        prefix = label;
        // Remainder is 38555 here, so multiplier is Threshold - 38555, which Prepare later
        // multiplies into Score.
        multiplier = Threshold - Remainder;
        if (PrimaryFlag)
        {
            secondaryFlag = !toggleFlag;
        }
        Aggregate = quotient;
        // Repeat is the loop count used by Advance.
        Repeat = quotient;
        if (toggleFlag)
        {
            secondaryFlag = !PrimaryFlag;
        }
        Difference = Rows * Columns;
    }

    public void FormatCaption()
    {
        speed = 7457f;
        Height = 4687f;
        width = 2993f;
        // Both names refer to scaleValue, so Amount becomes its square, and 3 gives 9.
        Amount = ScaleValue * scaleValue;
        if (tertiaryFlag || ToggleFlag)
        {
            ToggleFlag = !ToggleFlag;
        }
        // When tertiaryFlag is set, this forces ToggleFlag to false whatever the flip above did.
        if (tertiaryFlag)
        {
            ToggleFlag = !tertiaryFlag;
        }
        buffer = suffix + CaptionText;
        // label serves as both format and argument, so braces in its text must form valid
        // placeholders.
        CaptionText = string.Format(label, label);
        secondaryFlag = ToggleFlag || ToggleFlag;
        ToggleFlag = ToggleFlag || ToggleFlag;
        Title = Caption;
        label = Caption;
        // buffer is its own format string, so stray braces in it throw FormatException.
        buffer = string.Format(buffer, buffer);
    }

    public void ComputeProduct()
    {
        // Shuffle later copies Product into Snapshot and Index.
        Product = Stride * Total;
        buffer = string.Format(Caption, Format);
        if (PrimaryFlag)
        {
            PrimaryFlag = !PrimaryFlag;
        }

        baseValue = scaleValue + Offset;
        // ToggleFlag reads toggleFlag, so a set flag is cleared.
        if (toggleFlag)
        {
            toggleFlag = !ToggleFlag;
        }
        label = string.Format(Format, Title);
        speed = speed * interval;
        Counter = Accumulator * Score;
        width = speed - Height;
        secondaryFlag = secondaryFlag && tertiaryFlag;
    }

    public void Shuffle()
    {
        Height = Height;
        speed = Height;
        Index = Limit - Stride;
        Factor = Offset / ScaleValue;
        // The new Format is used as a format string by later methods such as Tally's callers and
        // Prepare.
        Format = CaptionText + Title;

        Snapshot = Product;
        Index = Product;
        delta = BaseValue - FactorValue;
        suffix = label + Caption;
        prefix = prefix;
        suffix = prefix;
        CaptionText = string.Format(suffix, Caption);
        // Both operands are the same field, so ToggleFlag always ends false.
        if (toggleFlag || ToggleFlag)
        {
            ToggleFlag = !ToggleFlag;
        }
    }

    public void LoadPreset()
    {
        Limit = Score - Bias;
        Remainder = 37035;
        Columns = 90119;
        Snapshot = 93671;
        Balance = Index;
        Rows = Index;
        depth = speed;
        speed = speed;
        scaleValue = 96f;
        baseValue = 9019f;
        baseValue = 5326f;
        ScaleValue = 36d;
        ScaleValue = 3022f;
        baseValue = 8914f;
        // A set secondaryFlag is cleared, so it always ends false.
        if (secondaryFlag && secondaryFlag)
        {
            secondaryFlag = !secondaryFlag;
        }

        label = Caption + Format;
        width = speed * depth;

        // A set tertiaryFlag clears toggleFlag.
        if (tertiaryFlag)
        {
            toggleFlag = !tertiaryFlag;
        }
    }

    public void Advance()
    {
        // Index rises before being added. For example, Index 5 and Span 2 end with Index 7 and add
        // 6 + 7 = 13 to Accumulator.
        for (int i = 0; i < Span; i++)
        {
            Index++;
            Accumulator += Index;
        }
        CaptionText = Format;
        Caption = Format;
        duration = depth * speed;
        // CaptionText was just set to Format, so Format is applied to label.
        Title = string.Format(CaptionText, label);
        width = Height - Height;
        suffix = Format;
        Caption = Format;
        suffix = string.Format(Title, suffix);
        depth = duration / interval;
        // Repeat comes from Rebuild or Reload, and Tick keeps growing across calls.
        for (int j = 0; j < Repeat; j++)
        {
            Tick++;
            Remainder = Remainder + Tick;
        }
        Sum = Index * quotient;
    }

    public void Grow()
    {
        // Difference, from Prepare or Rebuild (Rows * Columns), sets the number of rounds.
        for (int i = 0; i < Difference; i++)
        {
            Level++;
            Stride += Level;
        }
        depth = 2703f;
        interval = 1188f;
        duration = 1302f;
        tertiaryFlag = ToggleFlag || PrimaryFlag;
        Caption = buffer + suffix;
        if (tertiaryFlag && toggleFlag)
        {
            ToggleFlag = !ToggleFlag;
        }
        Title = suffix + Format;
        width = 7518;
        width = 2566;
        // width ends at 4051, and then Height grows by that amount.
        width = 4051f;
        scaleValue = Offset + Offset;
        Height = width + Height;
        ratio = ScaleValue - Amount;
    }

    public void Swap()
    {
        if (tertiaryFlag)
        {
            tertiaryFlag = !ToggleFlag;
        }
        Title = string.Format(buffer, buffer);
        label = Caption + Title;
        Height = duration - depth;
        if (ToggleFlag || tertiaryFlag)
        {
            tertiaryFlag = !tertiaryFlag;
        }
        depth = interval;
        depth = interval;
        Amount = scaleValue - Factor;
        Title = buffer + Title;
        buffer = Caption;
        prefix = Caption;
        baseValue = 9842f;
        // BaseValue writes baseValue, so 4220 replaces 9842.
        BaseValue = 4220;
        Amount = 4272d;
    }

    public void Scale()
    {
        delta = FactorValue - ScaleValue;
        ScaleValue = baseValue * FactorValue;
        depth = width - speed;
        Height = width * width;
        if (ToggleFlag)
        {
            tertiaryFlag = !tertiaryFlag;
        }
        // A zero Balance throws.
        Aggregate = Counter / Balance;
        interval = 5233f;
        interval = 5885f;
        interval = 189f;
        if (secondaryFlag && tertiaryFlag)
        {
            secondaryFlag = !secondaryFlag;
        }
        depth = speed + width;
        width = interval / speed;
    }

    public void Normalize()
    {
        baseValue = delta / FactorValue;
        Title = buffer + Format;
        CaptionText = string.Format(buffer, CaptionText);
        CaptionText = label + suffix;
        Title = suffix;
        buffer = suffix;
        if (PrimaryFlag || secondaryFlag)
        {
            secondaryFlag = !secondaryFlag;
        }
        interval = 120;
        interval = 53;
        depth = 208;
        Height = 3285f;
        interval = 4691f;
        speed = 5345f;
        scaleValue = baseValue / delta;
        // Both operands are the same, so a set tertiaryFlag is cleared.
        if (tertiaryFlag || tertiaryFlag)
        {
            tertiaryFlag = !tertiaryFlag;
        }
    }

    public void Copy()
    {
        suffix = Caption;
        prefix = Caption;
        scaleValue = Factor * FactorValue;
        width = width / duration;
        depth = interval - width;
        duration = 1199;
        Height = 989;

        Height = 4514f;
        CaptionText = Title + buffer;
        // Gives 1 for a nonzero finite width, and NaN for zero or infinity.
        duration = width / width;
        depth = width;
        width = width;
        // Counter and stepCount both take Remainder, and stepCount is then a divisor in
        // ApplyDefaults and a factor in Combine.
        Counter = Remainder;
        stepCount = Remainder;
        Offset = BaseValue * scaleValue;
    }

    public void Combine()
    {
        duration = Height * interval;
        // duration ends as Height * interval * speed.
        duration = speed * duration;
        delta = FactorValue - ScaleValue;
        Format = prefix;
        Caption = prefix;
        // Gives 1, or NaN when delta is zero or infinite.
        baseValue = delta / delta;
        Title = Format + prefix;
        Sum = Coefficient * stepCount;
        // Only the last write, 918, remains before it is multiplied into BaseValue.
        FactorValue = 5537d;
        FactorValue = 1373;
        FactorValue = 918f;
        prefix = string.Format(prefix, Title);
        BaseValue = FactorValue * ScaleValue;
    }

    public void Merge()
    {
        Title = Title + CaptionText;
        width = Height * interval;
        Dividend = Weight - Remainder;
        speed = Height + Height;
        prefix = CaptionText + buffer;
        buffer = string.Format(suffix, Caption);
        ScaleValue = FactorValue / FactorValue;
        delta = 8082f;
        ScaleValue = 5160d;
        ScaleValue = 8512f;
        // FactorValue becomes twice baseValue.
        FactorValue = baseValue + baseValue;
        interval = interval * duration;
    }

    public void Adjust()
    {
        if (secondaryFlag || ToggleFlag)
        {
            ToggleFlag = !ToggleFlag;
        }
        // Both names are one field, so a finite ScaleValue becomes 0.
        ScaleValue = ScaleValue - scaleValue;
        width = 5333f;
        speed = 6331;
        interval = 9962;
        baseValue = BaseValue + ScaleValue;
        toggleFlag = ToggleFlag || ToggleFlag;
        // With ScaleValue at 0, Factor is 0 unless BaseValue is zero or NaN.
        Factor = ScaleValue / BaseValue;
        CaptionText = Format + buffer;
        delta = Offset * baseValue;
        duration = depth + depth;
        Level = Columns * Repeat;
    }

    public void Blend()
    {
        secondaryFlag = PrimaryFlag || PrimaryFlag;
        width = duration * depth;
        depth = duration - Height;
        duration = width;
        width = width;
        // A zero BaseValue gives infinity or NaN, which then flows into scaleValue.
        baseValue = Amount / BaseValue;
        scaleValue = baseValue / delta;
        Offset = Offset + delta;
        Format = Caption + buffer;
        // scaleValue ends equal to Offset.
        scaleValue = Offset;
        scaleValue = Offset;
        suffix = string.Format(Format, suffix);
    }

    public void Settle()
    {
        interval = 8812;
        duration = 2903;
        Height = 7718f;
        speed = speed;
        width = speed;
        label = Title + Format;
        if (secondaryFlag)
        {
            PrimaryFlag = !secondaryFlag;
        }
        // Shift is later subtracted from Limit in Tally to give Span.
        Shift = Divisor + Sum;
        Factor = ScaleValue + delta;
        Height = duration - Height;
        // Gives 1 for a nonzero finite Factor.
        baseValue = Factor / Factor;
        toggleFlag = secondaryFlag && secondaryFlag;
        FactorValue = FactorValue + scaleValue;
    }

    public void Append()
    {
        label = label + Format;
        BaseValue = baseValue + FactorValue;
        // Gives 0 for finite delta and NaN otherwise.
        scaleValue = delta - delta;
        Caption = buffer + prefix;
        ScaleValue = Factor * baseValue;
        label = label + CaptionText;
        interval = duration + duration;
        CaptionText = buffer;
        Format = buffer;
        // Sets the iteration count for the next Accumulate.
        loopCount = quotient + Aggregate;
        Amount = ScaleValue + Offset;
    }

    public void Refresh()
    {
        // A zero ScaleValue gives infinity or NaN.
        ratio = (delta / ScaleValue);

        buffer = label;
        CaptionText = label;
        if (PrimaryFlag || toggleFlag)
        {
            toggleFlag = !toggleFlag;
        }
        CaptionText = Caption;
        buffer = Caption;
        Amount = baseValue;
        baseValue = baseValue;
        CaptionText = label + Title;
        if (PrimaryFlag)
        {
            PrimaryFlag = !PrimaryFlag;
        }
        width = duration - Height;
        // Gives 0 for finite Amount.
        Factor = Amount - Amount;
        CaptionText = string.Format(Format, label);
    }

    public void Reload()
    {
        width = 1139f;
        duration = 8251f;
        Height = 2530;
        speed = speed / interval;
        depth = depth / interval;
        interval = 9643;
        interval = 8836;
        speed = 2570f;
        if (PrimaryFlag || tertiaryFlag)
        {
            tertiaryFlag = !tertiaryFlag;
        }
        Offset = ScaleValue;
        Factor = ScaleValue;
        Score = loopCount * Weight;
        Factor = Offset * Amount;
        Repeat = Bias * Total;
        ratio = ScaleValue - ratio;
    }

    public void Tally()
    {
        if (PrimaryFlag && toggleFlag)
        {
            ToggleFlag = !ToggleFlag;
        }
        Factor = 8378d;
        ScaleValue = 8963;
        Factor = 33f;

        // Limit increments before being added, so Level 2 with Limit 0 adds 1 + 2 to Aggregate.
        for (int i = 0; i < Level; i++)
        {
            Limit++;
            Aggregate += Limit;
        }
        interval = depth + interval;
        duration = width * depth;
        speed = Height - speed;
        Span = Limit - Shift;
        depth = 161f;
        interval = 844f;
        speed = 2772;
        // Span is Limit - Shift; if they are equal, the division throws.
        Threshold = Score / Span;
        Format = Title + label;
    }

    public void Toggle()
    {
        // Leaves toggleFlag false whatever its prior value.
        if (toggleFlag || toggleFlag)
        {
            toggleFlag = !toggleFlag;
        }
        label = Caption + Format;
        duration = 645f;
        duration = 9053f;
        depth = 3513f;
        baseValue = Factor + Amount;
        // A zero delta gives infinity or NaN.
        Amount = Offset / delta;
        width = interval - speed;
        if (toggleFlag)
        {
            toggleFlag = !PrimaryFlag;
        }
        ToggleFlag = ToggleFlag || toggleFlag;
        Height = duration - speed;
        Offset = Factor - delta;
    }

    public void Rebalance()
    {
        scaleValue = baseValue / Factor;
        if (tertiaryFlag && toggleFlag)
        {
            PrimaryFlag = !PrimaryFlag;
        }
        PrimaryFlag = ToggleFlag && PrimaryFlag;
        delta = ScaleValue;
        Offset = ScaleValue;
        speed = duration;
        duration = duration;
        stepCount = Limit / Stride;
        baseValue = scaleValue - ScaleValue;
        Format = string.Format(label, Caption);
        Remainder = Tick / Total;
        Caption = Title;
        buffer = Title;
    }

    public void Evaluate()
    {
        if (ToggleFlag)
        {
            secondaryFlag = !toggleFlag;
        }
        // multiplier feeds Score in Prepare.
        multiplier = quotient;
        quotient = quotient;
        depth = interval - width;
        tertiaryFlag = ToggleFlag && toggleFlag;
        interval = duration - Height;
        // secondaryFlag may have just been set from toggleFlag, so ToggleFlag can rise here.
        ToggleFlag = secondaryFlag || ToggleFlag;
        if (ToggleFlag || tertiaryFlag)
        {
            tertiaryFlag = !tertiaryFlag;
        }
        if (tertiaryFlag && tertiaryFlag)
        {
            PrimaryFlag = !PrimaryFlag;
        }
        Amount = Amount / baseValue;
        width = interval;
        duration = interval;
    }

    public void Realign()
    {
        Level = Dividend;
        Limit = Dividend;
        depth = speed / duration;
        if (tertiaryFlag && PrimaryFlag)
        {
            ToggleFlag = !ToggleFlag;
        }
        depth = speed + depth;
        // Gives 1 for a nonzero finite duration and NaN otherwise.
        interval = duration / duration;
        FactorValue = Amount - FactorValue;
        if (ToggleFlag && toggleFlag)
        {
            ToggleFlag = !ToggleFlag;
        }
        if (toggleFlag || toggleFlag)
        {
            toggleFlag = !toggleFlag;
        }
        tertiaryFlag = secondaryFlag && PrimaryFlag;
        FactorValue = ScaleValue;
        delta = ScaleValue;
    }

    public void Finish()
    {
        CaptionText = suffix;
        Title = suffix;
        label = label + Format;
        if (PrimaryFlag || PrimaryFlag)
        {
            PrimaryFlag = !PrimaryFlag;
        }
        if (ToggleFlag && PrimaryFlag)
        {
            PrimaryFlag = !PrimaryFlag;
        }
        // Title now equals suffix, so suffix is formatted with itself as argument {0}.
        CaptionText = string.Format(Title, suffix);
        ScaleValue = ScaleValue;
        Offset = ScaleValue;
        ratio = Factor * Offset;
        if (toggleFlag)
        {
            toggleFlag = !secondaryFlag;
        }
        // Overwrites PrimaryFlag from the other two flags after the flips above.
        PrimaryFlag = secondaryFlag || tertiaryFlag;
        // A zero duration gives infinity or NaN.
        width = Height / duration;
    }
}
