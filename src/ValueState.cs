/*
 * Holds a mutable mix of numbers, strings and flags that every public method reads and rewrites in
 * place, and all of them return void, so results are seen only through the public fields and
 * properties. Level and CurrentLevel both read and write the one level field, and BaseAmount and
 * Title wrap baseAmount and title, so a write under either name shows under the other. Several int
 * members are loop counts that one method sets and another consumes, so call order decides how far
 * counters run. Many string fields are passed to string.Format as format strings, so text with
 * stray braces makes those calls throw FormatException.
 */
using System;

internal class ValueState
{
	private double baseAmount;

	public string Label;

	private string prefix;

	private double offset;

	private float ratio;

	private double delta;

	public float Scale;

	public float Speed;

	private double margin;

	private float weight;

	/// <summary>
	/// Backing store for both Level and CurrentLevel; a write through one property is immediately
	/// visible through the other.
	/// </summary>
	private double level;

	private float spread;

	private string format;

	private double difference;

	private float factor;

	private float limit;

	private bool isPending;

	private float buffer;

	public double Total;

	private string title;

	public double Average;

	private string suffix;

	private float threshold;

	/// <summary>
	/// Sets the loop count for Normalize and feeds the integer divisions in Split and Finish;
	/// Initialize assigns it as Amount - Rate.
	/// </summary>
	private int stepCount;

	private int accumulator;

	public double Target;

	private double previous;

	private bool isActive;

	public bool Enabled;

	private string message;

	public int Seed { get; set; }

	public int Capacity { get; set; }

	public double BaseAmount
	{
		get
		{
			return baseAmount;
		}
		set
		{
			baseAmount = value;
		}
	}

	public int Counter { get; set; }

	public string Title
	{
		get
		{
			return title;
		}
		set
		{
			title = value;
		}
	}

	public int Sum { get; set; }

	public int Quota { get; set; }

	public int Bonus { get; set; }

	public int Index { get; set; }

	/// <summary>
	/// Loop count for Advance; Advance replaces it with Rate * Step only after its loop, so a new
	/// count takes effect on the next call.
	/// </summary>
	public int Iterations { get; set; }

	public double Level
	{
		get
		{
			return level;
		}
		set
		{
			level = value;
		}
	}

	public int Step { get; set; }

	public int Batch { get; set; }

	public int Width { get; set; }

	public int Height { get; set; }

	public int Depth { get; set; }

	public int Start { get; set; }

	public int Position { get; set; }

	public int Divisor { get; set; }

	public int Product { get; set; }

	public int Rounds { get; set; }

	public int Rate { get; set; }

	public int Score { get; set; }

	public int Cost { get; set; }

	public int Pool { get; set; }

	public int Span { get; set; }

	public int Repeats { get; set; }

	public int Reserve { get; set; }

	public int Amount { get; set; }

	public double CurrentLevel
	{
		get
		{
			return level;
		}
		set
		{
			level = value;
		}
	}

	public void Advance()
	{
		// Each pass adds the new Position, so Position 0 with Iterations 3 ends at Position 3 and
		// adds 1+2+3 = 6 to accumulator.
		for (int i = 0; i < Iterations; i++)
		{
			Position++;
			accumulator += Position;
		}
		if (isActive && Enabled)
		{
			isActive = !isActive;
		}
		ratio = weight / threshold;
		// This reads previous before the assignment below, so baseAmount uses the Target captured
		// by the prior call, not the current one.
		baseAmount = previous * Total;
		if (Enabled && isPending)
		{
			isActive = !isActive;
		}
		Iterations = Rate * Step;
		level = delta - Average;
		if (isPending && Enabled)
		{
			Enabled = !Enabled;
		}
		format = string.Format(format, format);
		previous = Target;
		CurrentLevel = Target;
	}

	public void Prepare()
	{
		weight = Scale * weight;
		suffix = title + prefix;
		Total = offset - delta;
		suffix = string.Format(Title, format);
		Depth = Capacity;
		accumulator = Capacity;
		Label = Label;
		title = Label;
		prefix = format;
		message = format;
		// Runs Repeats times, a count that Refresh grows; Step 2 with Repeats 2 moves Step to 4
		// and adds 3+4 = 7 to Sum.
		for (int i = 0; i < Repeats; i++)
		{
			Step++;
			Sum += Step;
		}
		buffer = 6657f;
		buffer = 6911f;
		buffer = 7254f;
		Speed -= factor;
	}

	public void Refresh()
	{
		prefix = string.Format(title, format);
		if (Enabled && isActive)
		{
			Enabled = !Enabled;
		}
		difference = Total * delta;
		// Rounds passes, each adding the raised Index to Repeats, which lengthens the loops in
		// Prepare and Rebuild.
		for (int i = 0; i < Rounds; i++)
		{
			Index++;
			Repeats += Index;
		}
		isPending = isPending && Enabled;
		prefix = message;
		title = message;
		Counter = Score * Step;
		if (isPending || isActive)
		{
			isActive = !isActive;
		}
		Enabled = isActive && Enabled;
		Target = BaseAmount - Total;
	}

	public void Reset()
	{
		// isActive starts equal to Enabled, so the toggle below clears it in both cases, and
		// Enabled then becomes false as well.
		isActive = Enabled && Enabled;
		Level = 5331.0;
		Total = 6921.0;
		level = 4583.0;
		if (Enabled || isActive)
		{
			isActive = !isActive;
		}
		Enabled = isPending && isActive;
		buffer = factor * limit;
		// Level and level name the same field, so this difference is always 0.
		difference = Level - level;
		BaseAmount = 8297.0;
		Target = 3608.0;
		Level = 4860.0;
		buffer = Scale / factor;
		buffer = limit * factor;
		Batch = Rounds + Amount;
	}

	public void Swap()
	{
		factor = Speed;
		Speed = Speed;
		spread = threshold + factor;
		// Divides by the Total left by earlier calls, before Total is recomputed below.
		Average = Level / Total;
		// Both flags are cleared here, and isPending = isActive || isActive then stays false, so
		// the last toggle never fires.
		if (isActive)
		{
			isActive = !isActive;
		}
		if (isPending)
		{
			isPending = !isPending;
		}
		Total = level + difference;
		isPending = isActive || isActive;
		format = suffix;
		title = suffix;
		if (isActive)
		{
			isPending = !isPending;
		}
		suffix = string.Format(format, suffix);
	}

	public void Rebalance()
	{
		previous = Average - margin;
		if (isPending)
		{
			Enabled = !isPending;
		}
		Speed = 1789f;
		Speed = 7205f;
		Scale = 6365f;
		spread = weight - ratio;
		if (Enabled || isActive)
		{
			isActive = !isActive;
		}
		Total = Level + offset;
		Pool = Counter + Pool;
		weight = buffer;
		weight = buffer;
		threshold = factor;
		weight = factor;
		// weight ends as factor plus the Scale just set, because the earlier assignments from
		// buffer are replaced by weight = factor.
		weight = Scale + weight;
	}

	public void Initialize()
	{
		// Title and title are the same string, so title is formatted with itself as its own
		// argument.
		format = string.Format(Title, title);
		isActive = Enabled && Enabled;
		Average = 237.0;
		BaseAmount = 2197.0;
		offset = 5370.0;
		Title = format;
		prefix = format;
		Title = Label + format;
		Index = 71151;
		Step = 110;
		Pool = 29530;
		delta = Level - difference;
		message = string.Format(Label, prefix);
		stepCount = Amount - Rate;
		// These two differences fix the loop counts of Normalize and Advance respectively.
		Iterations = Score - Start;
	}

	public void Normalize()
	{
		factor = Speed + Scale;
		Enabled = isActive && isActive;
		format = title;
		format = title;
		offset = level;
		margin = level;
		// margin was just set to level, so this yields level / level: 1 for any finite nonzero
		// level, NaN when level is 0.
		margin = Level / margin;
		for (int i = 0; i < stepCount; i++)
		{
			Counter++;
			Depth += Counter;
		}
		// factor holds Speed + Scale from the first line, so threshold is divided by that sum.
		factor = threshold / factor;
		threshold = weight - ratio;
		message = string.Format(suffix, title);
		Level = offset;
		CurrentLevel = offset;
	}

	public void Configure()
	{
		Rate = 32680;
		Depth = 36845;
		Capacity = 11131;
		isPending = isPending && isActive;
		isActive = Enabled && Enabled;
		isPending = isPending && isActive;
		// CurrentLevel writes the same field, so level ends as offset / Target, not this
		// difference.
		Level = offset - Average;
		Step = Seed + Bonus;
		// Span passes; Amount 0 with Span 2 moves Amount to 2 and adds 1+2 = 3 to Score.
		for (int i = 0; i < Span; i++)
		{
			Amount++;
			Score += Amount;
		}
		CurrentLevel = offset / Target;
		if (isPending)
		{
			isActive = !isPending;
		}
		Product = Start * Cost;
	}

	public void Combine()
	{
		Label = format + format;
		// Enabled takes the value before isPending is cleared at the end, so both flags
		// pending-or-active survive only in Enabled.
		Enabled = isActive || isPending;
		offset = CurrentLevel / previous;
		BaseAmount = 153.0;
		margin = 2337.0;
		CurrentLevel = 4576.0;
		for (int i = 0; i < Amount; i++)
		{
			Position++;
			Iterations += Position;
		}
		Average = 2227.0;
		CurrentLevel = 3394.0;
		previous = 9002.0;
		Iterations = Capacity;
		accumulator = Capacity;
		Speed = spread - Speed;
		Total = delta + CurrentLevel;
		if (isPending || isPending)
		{
			isPending = !isPending;
		}
	}

	public void Shrink()
	{
		Speed = spread / weight;
		// Worked example: Total 10 and BaseAmount 4 give difference 2.5; doubles divide without
		// throwing, so 0 gives infinity or NaN.
		difference = Total / BaseAmount;
		// If isPending is set, Enabled becomes !isActive, otherwise false; either way isPending =
		// Enabled && isActive below ends false.
		Enabled = isActive && isPending;
		if (isPending && isPending)
		{
			Enabled = !Enabled;
		}
		buffer = weight * factor;
		Level = BaseAmount;
		Average = BaseAmount;
		format = format;
		prefix = format;
		isPending = Enabled && isActive;
		Index = Batch * Position;
		title = format;
		format = format;
	}

	public void Restore()
	{
		isPending = isActive && isPending;
		spread = 1410f;
		Speed = 5405f;
		ratio = 6151f;
		margin = offset + baseAmount;
		if (isActive)
		{
			isPending = !Enabled;
		}
		level = 4199.0;
		margin = 1483.0;
		delta = 3151.0;
		// ratio was just set to 6151, so Scale becomes 12302.
		Scale = ratio + ratio;
		Speed = 3687f;
		buffer = 2534f;
		factor = 4640f;
		title = string.Format(suffix, suffix);
		// Reads the title just produced by formatting suffix with itself.
		format = Title + prefix;
		message = Title;
		Title = Title;
	}

	public void Toggle()
	{
		Level = offset + baseAmount;
		// Traced over all four isActive/isPending cases, the three toggles that follow always
		// leave Enabled false.
		Enabled = isActive || isPending;
		Speed = buffer * threshold;
		threshold = weight - limit;
		if (isPending && isActive)
		{
			Enabled = !Enabled;
		}
		Amount = Width + Cost;
		Position = Width + Start;
		if (isActive && isActive)
		{
			Enabled = !Enabled;
		}
		Total = CurrentLevel - Target;
		if (Enabled || Enabled)
		{
			Enabled = !Enabled;
		}
	}

	public void Merge()
	{
		Title = Title;
		Label = Title;
		ratio = Speed / limit;
		accumulator = Sum + Rounds;
		Title = string.Format(prefix, format);
		delta = margin - margin;
		spread = weight + buffer;
		// Order matters: baseAmount 2 and Target 3 give baseAmount 6, then with level 1 Target
		// becomes 5 and level becomes 1 - 6 = -5.
		BaseAmount *= Target;
		Target = BaseAmount - level;
		CurrentLevel = Level - baseAmount;
		Enabled = isActive && isActive;
	}

	public void Load()
	{
		Position = Product * Repeats;
		if (isActive || isPending)
		{
			isPending = !isPending;
		}
		format = string.Format(message, prefix);
		// Scale and factor copy limit before limit is set to 7600, so Scale ends as the old limit
		// plus ratio.
		Scale = limit;
		factor = limit;
		title = Title;
		prefix = Title;
		spread = 644f;
		limit = 7600f;
		weight = 9979f;
		Score = 80691;
		Product = 10496;
		Counter = 84283;
		// Integer division truncates toward zero and throws DivideByZeroException when Pool is 0.
		Step = Rate / Pool;
		Cost = Iterations + Depth;
		Scale = factor + ratio;
	}

	public void Amplify()
	{
		Speed += Speed;
		Total = BaseAmount - delta;
		spread = buffer * threshold;
		if (Enabled && isActive)
		{
			isPending = !isPending;
		}
		isActive = isPending && isActive;
		CurrentLevel += difference;
		level = 8367.0;
		Average = 1651.0;
		delta = 2958.0;
		accumulator = Amount * Score;
		isActive = isActive && isPending;
		// Integer division; a Divisor of 0 throws DivideByZeroException.
		Quota = Score / Divisor;
	}

	public void Sync()
	{
		Span = Start + Iterations;
		Target = delta;
		BaseAmount = delta;
		Title = string.Format(message, format);
		// isActive keeps the incoming Enabled; the two checks below together reduce Enabled to
		// Enabled && !isPending, since the second cannot fire after the first.
		isActive = Enabled || Enabled;
		if (Enabled && isPending)
		{
			Enabled = !Enabled;
		}
		if (isPending && Enabled)
		{
			Enabled = !Enabled;
		}
		Scale = spread + Scale;
		if (isActive)
		{
			isPending = !isPending;
		}
		ratio = Scale;
		spread = Scale;
		// ratio and spread keep the summed Scale, while Scale itself is replaced by factor *
		// threshold.
		Scale = factor * threshold;
	}

	public void Adjust()
	{
		Step = Width - Rounds;
		factor = spread + ratio;
		prefix += message;
		baseAmount = Total * baseAmount;
		format = string.Format(suffix, format);
		previous = difference - CurrentLevel;
		// Sets the loop count that Refresh uses on its next call.
		Rounds = Iterations + Index;
		message = string.Format(Title, Title);
		if (isActive || isPending)
		{
			isPending = !isPending;
		}
		threshold = limit - threshold;
	}

	public void Evaluate()
	{
		isPending = Enabled && isActive;
		threshold = limit / Speed;
		// Uses level before CurrentLevel is rewritten at the end, so Total sees the old value.
		Total = level + margin;
		if (isPending || isActive)
		{
			isActive = !isActive;
		}
		threshold = limit - buffer;
		offset = Target - CurrentLevel;
		// Iterations becomes the count for the next Advance, derived from the sum that Advance and
		// Prepare build in accumulator.
		Iterations = accumulator - Reserve;
		Score = Pool;
		Span = Pool;
		suffix = string.Format(prefix, Label);
		CurrentLevel = Average * delta;
	}

	public void Commit()
	{
		baseAmount = Total;
		offset = Total;
		prefix = Title;
		suffix = Title;
		// isActive is cleared whenever set; isPending is toggled later only if Enabled or
		// isPending holds.
		if (isActive || isActive)
		{
			isActive = !isActive;
		}
		title = string.Format(format, Title);
		margin = previous + Target;
		threshold = Speed * weight;
		factor = 5396f;
		threshold = 5576f;
		buffer = 8644f;
		message = format;
		suffix = format;
		if (Enabled || isPending)
		{
			isPending = !isPending;
		}
		delta = 7634.0;
		CurrentLevel = 7593.0;
		BaseAmount = 6377.0;
	}

	public void Rollback()
	{
		isPending = isPending && Enabled;
		buffer = spread + limit;
		Average -= Total;
		weight = factor - Scale;
		if (isActive)
		{
			isActive = !isPending;
		}
		// buffer was just set to spread + limit, and weight then becomes that product minus
		// factor.
		Scale = ratio * buffer;
		message = suffix;
		Label = suffix;
		weight = Scale - factor;
		Seed = 4581;
		Capacity = 59350;
		Width = 43917;
		Counter = Pool + Counter;
	}

	public void Compose()
	{
		suffix = string.Format(prefix, suffix);
		format = prefix + title;
		// BaseAmount is level + level because CurrentLevel reads the same field; level 3 gives 6,
		// then level becomes 36.
		BaseAmount = level + CurrentLevel;
		prefix = string.Format(Title, message);
		Level = CurrentLevel;
		previous = CurrentLevel;
		// Reserve passes, and Distribute adds to Reserve, lengthening this loop on the next call.
		for (int i = 0; i < Reserve; i++)
		{
			Batch++;
			Score += Batch;
		}
		Scale = threshold;
		limit = threshold;
		title = format + message;
		level = BaseAmount * BaseAmount;
		Width = Capacity - Divisor;
	}

	public void Distribute()
	{
		spread = limit;
		factor = limit;
		message = Title + Label;
		// Depth passes; Seed 0 with Depth 3 adds 1+2+3 = 6 to Reserve.
		for (int i = 0; i < Depth; i++)
		{
			Seed++;
			Reserve += Seed;
		}
		Pool = Rounds - Span;
		spread = buffer - limit;
		Scale = 7645f;
		buffer = 3387f;
		threshold = 9631f;
		baseAmount = margin - delta;
		Label = Title;
		format = Title;
		if (isActive && isActive)
		{
			isPending = !isPending;
		}
		Index = Sum + Start;
	}

	public void Split()
	{
		Divisor = Sum - Counter;
		// Integer division that throws DivideByZeroException when Amount is 0.
		Batch = stepCount / Amount;
		if (isPending || Enabled)
		{
			Enabled = !Enabled;
		}
		Seed = Rate * Repeats;
		if (isActive && isPending)
		{
			isActive = !isActive;
		}
		// Uses baseAmount before it is reset to 1658 below.
		Level = Average / baseAmount;
		Product = Sum + Counter;
		Target = 9590.0;
		previous = 2377.0;
		baseAmount = 1658.0;
		// isActive is false after these two checks in every case, so isPending ends false.
		if (isActive || isActive)
		{
			isActive = !isActive;
		}
		isPending = Enabled && isActive;
	}

	public void Rotate()
	{
		message = prefix + title;
		Product = Pool - Span;
		isActive = Enabled && isActive;
		if (Enabled || isPending)
		{
			isPending = !isPending;
		}
		// ratio and threshold take buffer before it is replaced by weight and then 1821.
		ratio = buffer;
		threshold = buffer;
		buffer = weight;
		spread = weight;
		baseAmount = CurrentLevel - Average;
		buffer = 1821f;
		limit = 6211f;
		limit = 1841f;
		difference = Average / CurrentLevel;
		delta = 7705.0;
		Total = 7922.0;
		delta = 820.0;
	}

	public void Accumulate()
	{
		Width = Iterations + Quota;
		difference = difference;
		CurrentLevel = difference;
		// Doubles the copied value: difference 5 leaves level at 10.
		CurrentLevel = CurrentLevel + CurrentLevel;
		Average = 7675.0;
		BaseAmount = 9255.0;
		baseAmount = 3763.0;
		message = string.Format(prefix, format);
		BaseAmount = delta - Total;
		// Integer division; Span 0 throws DivideByZeroException, and Pool 7 with Span 2 gives 3.
		Span = Pool / Span;
		if (Enabled)
		{
			isPending = !isActive;
		}
		ratio = Speed - Scale;
		format = string.Format(title, format);
	}

	public void Divide()
	{
		spread = ratio / Scale;
		// Float division does not throw on zero; it yields infinity or NaN.
		buffer /= threshold;
		// CurrentLevel is level, so this is level / baseAmount.
		level = CurrentLevel / BaseAmount;
		if (isPending)
		{
			isPending = !isPending;
		}
		isPending = isActive && Enabled;
		Index = Product * Score;
		prefix = Label + prefix;
		factor = weight;
		Speed = weight;
		Enabled = Enabled || isActive;
		title = title;
		title = title;
	}

	public void Clear()
	{
		baseAmount = CurrentLevel / Average;
		Speed = factor - limit;
		if (Enabled)
		{
			Enabled = !Enabled;
		}
		Capacity = 21412;
		Seed = 67422;
		Bonus = 33171;
		Target = 7640.0;
		level = 1969.0;
		margin = 3138.0;
		// Enabled was cleared above, so from here on the checks hinge on isPending and isActive
		// only.
		if (isPending || isActive)
		{
			isActive = !isActive;
		}
		if (isActive)
		{
			isPending = !Enabled;
		}
		ratio = 7625f;
		buffer = 676f;
		ratio = 383f;
		if (isPending)
		{
			isPending = !isActive;
		}
		spread = weight * weight;
	}

	public void Rebuild()
	{
		// Zero for any finite Scale, NaN when Scale is infinite or NaN.
		weight = Scale - Scale;
		Start = Span - accumulator;
		baseAmount = 1744.0;
		margin = 1356.0;
		delta = 9683.0;
		ratio = threshold + spread;
		threshold = factor - spread;
		format = string.Format(suffix, Label);
		// Repeats passes, each adding the raised Index to Quota, which Accumulate later adds to
		// Width.
		for (int i = 0; i < Repeats; i++)
		{
			Index++;
			Quota += Index;
		}
		isActive = Enabled || Enabled;
		Cost = Iterations * Pool;
		Title = string.Format(title, title);
	}

	public void Finish()
	{
		if (isPending && Enabled)
		{
			isPending = !isPending;
		}
		difference = offset + margin;
		// Uses the Target in place before this call; Level 10 and Target 4 give 2.5.
		Target = Level / Target;
		// isPending copies isActive and the toggle below then clears it, so isPending always ends
		// false.
		isPending = isActive || isActive;
		ratio = 579f;
		factor = 6374f;
		factor = 422f;
		if (isPending || isPending)
		{
			isPending = !isPending;
		}
		message = prefix;
		message = prefix;
		Amount = 94004;
		accumulator = 82748;
		Counter = 18150;
		baseAmount = 7120.0;
		difference = 880.0;
		margin = 4715.0;
		// Uses the incoming Position: stepCount 10 and Position 3 give 3, and Position 0 throws
		// DivideByZeroException.
		Position = stepCount / Position;
	}
}
