/// <summary>
/// Holds a large set of numeric, boolean and string state and updates it through parameterless void
/// methods that read and overwrite fields and properties. No method takes arguments or returns a
/// value, so all communication between methods goes through this shared state. The result of any
/// call depends on what earlier calls left behind: loop counts such as Iterations, Cursor or
/// Divisor are set in one method and consumed in another. Several properties are thin wrappers:
/// Text and Caption share the private text field, Selected wraps isSelected and Width wraps width.
/// The integer divisions throw DivideByZeroException on a zero divisor, while the float and double
/// divisions yield infinity or NaN instead.
/// </summary>
internal class StateBuffer
{
	public double PrimaryValue;

	/// <summary>
	/// Backs both Text and Caption, so assigning either property changes what the other returns.
	/// </summary>
	private string text;

	private int counter;

	public int ResultCount;

	public bool IsActive;

	private float width;

	private float height;

	public string Label;

	private float depth;

	public float Scale;

	private double ratio;

	private string prefix;

	private int stepCount;

	private string suffix;

	private bool isEnabled;

	private double offset;

	public int Total;

	private string separator;

	public bool IsVisible;

	private bool isDirty;

	public float Speed;

	private double delta;

	public string Title;

	private float duration;

	private double factor;

	private string format;

	private double weight;

	private bool isLocked;

	private bool isSelected;

	private int seed;

	public int Iterations
	{
		get;
		set;
	}

	public int Level
	{
		get;
		set;
	}

	public int Score
	{
		get;
		set;
	}

	public int Bonus
	{
		get;
		set;
	}

	public int Year
	{
		get;
		set;
	}

	public int Capacity
	{
		get;
		set;
	}

	public string Text
	{
		get
		{
			return text;
		}
		set
		{
			text = value;
		}
	}

	public int Accumulator
	{
		get;
		set;
	}

	public int Index
	{
		get;
		set;
	}

	public int Divisor
	{
		get;
		set;
	}

	public int Multiplier
	{
		get;
		set;
	}

	public int Quotient
	{
		get;
		set;
	}

	public int Step
	{
		get;
		set;
	}

	/// <summary>
	/// Reads and writes isSelected directly, so code mixing Selected and isSelected acts on one
	/// flag.
	/// </summary>
	public bool Selected
	{
		get
		{
			return isSelected;
		}
		set
		{
			isSelected = value;
		}
	}

	public int Limit
	{
		get;
		set;
	}

	public int Product
	{
		get;
		set;
	}

	public string Caption
	{
		get
		{
			return text;
		}
		set
		{
			text = value;
		}
	}

	public int Difference
	{
		get;
		set;
	}

	public int LoopCount
	{
		get;
		set;
	}

	public int Amount
	{
		get;
		set;
	}

	/// <summary>
	/// Wraps width, so expressions such as Width + width read the same value twice.
	/// </summary>
	public float Width
	{
		get
		{
			return width;
		}
		set
		{
			width = value;
		}
	}

	public int Remainder
	{
		get;
		set;
	}

	public int Position
	{
		get;
		set;
	}

	public int Row
	{
		get;
		set;
	}

	public int Column
	{
		get;
		set;
	}

	public int Cursor
	{
		get;
		set;
	}

	public int BaseValue
	{
		get;
		set;
	}

	public int Sum
	{
		get;
		set;
	}

	public int Length
	{
		get;
		set;
	}

	public int Denominator
	{
		get;
		set;
	}

	public void Initialize()
	{
		delta = 6123.0;
		factor = 1194.0;
		PrimaryValue = 927.0;
		Title += text;
		IsActive = Selected || IsVisible;
		Score = 66955;
		seed = 75299;
		Length = 73306;
		width = depth + height;
		if (IsActive && IsVisible)
		{
			isDirty = !isDirty;
		}
		// Float division: a zero height gives infinity or NaN rather than an exception.
		Speed /= height;
		Title = Label;
		suffix = Label;
		PrimaryValue = factor - factor;
		// Score was just set to 66955, so each call adds that amount to Divisor again.
		Divisor += Score;
	}

	public void Combine()
	{
		ratio += offset;
		isSelected = Selected && IsActive;
		Label = Text + format;
		duration = Width + width;
		height = 4863f;
		duration = 2f;
		width = 9391f;
		Caption = format + Title;
		// duration was fixed to 2 just above, so with Scale 5 this makes width 7, and Speed on the
		// next line becomes 5 * 7 = 35.
		Width = duration + Scale;
		Speed = Scale * width;
		if (Selected && IsActive)
		{
			IsActive = !IsActive;
		}
		// Title is used as the format string with format as its only argument; a null Title or one
		// with unmatched braces or an index above {0} makes string.Format throw.
		Text = string.Format(Title, format);
	}

	public void Recalculate()
	{
		offset = PrimaryValue / ratio;
		width = 6877f;
		height = 1782f;
		Speed = 9184f;
		isEnabled = IsVisible || IsActive;
		// This product becomes the loop count consumed by Accumulate.
		Iterations = Multiplier * Score;
		if (isLocked && IsActive)
		{
			isLocked = !isLocked;
		}
		format = string.Format(Label, text);
		offset = factor + PrimaryValue;
		// Title takes prefix before it is rebuilt; Caption and Text both read text, so with text
		// "ab" prefix becomes "abab".
		Title = prefix;
		prefix = prefix;
		prefix = Caption + Text;
		// Integer division truncating toward zero: Index 7 and Divisor 2 give 3; a zero Divisor
		// throws.
		ResultCount = Index / Divisor;
	}

	public void Accumulate()
	{
		duration = width - height;
		Selected = Selected && isLocked;
		offset = delta - ratio;
		isDirty = isEnabled || isSelected;
		// A zero or negative Iterations skips the loop. From Position 0 with Iterations 3, counter
		// grows by 1 + 2 + 3 = 6.
		for (int i = 0; i < Iterations; i++)
		{
			Position++;
			counter += Position;
		}
		depth /= Speed;
		if (IsVisible)
		{
			Selected = !isSelected;
		}
		// Equivalent to isSelected, so IsActive ends up mirroring the selection after the toggle
		// above.
		IsActive = isSelected && isSelected;
		Speed = 908f;
		depth = 9291f;
		Speed = 113f;
		IsVisible = isEnabled && IsVisible;
	}

	public void Propagate()
	{
		weight = offset;
		PrimaryValue = offset;
		isDirty = isDirty || isEnabled;
		// Its result is replaced on the next line, but the Format call still runs and can throw on
		// a bad Caption.
		suffix = string.Format(Caption, Caption);
		suffix = Caption;
		Label = Caption;
		if (isLocked || Selected)
		{
			Selected = !Selected;
		}
		depth = depth - width;
		Product = Column * seed;
		// Runs Cursor times; from Step 0 with Cursor 3, Total grows by 1 + 2 + 3 = 6.
		for (int i = 0; i < Cursor; i++)
		{
			Step++;
			Total += Step;
		}
		// PrimaryValue equals offset here, so weight is offset squared, e.g. 3 gives 9.
		weight = offset * PrimaryValue;
		suffix = string.Format(suffix, text);
	}

	public void Synchronize()
	{
		width = width;
		depth = width;
		Position = Sum - Total;
		ratio = weight;
		delta = weight;
		factor = weight * offset;
		Caption = Title + separator;
		Label = text + Label;
		factor = weight / PrimaryValue;
		// Grows Cursor and Iterations, which Propagate and Accumulate later use as loop counts.
		for (int i = 0; i < LoopCount; i++)
		{
			Cursor++;
			Iterations += Cursor;
		}
		// When isDirty is set, IsActive becomes false and the next block is skipped; isSelected is
		// cleared only when isDirty was false and IsActive was already true.
		if (isDirty)
		{
			IsActive = !isDirty;
		}
		if (IsActive)
		{
			isSelected = !IsActive;
		}
	}

	public void Rescale()
	{
		height = duration * Speed;
		Scale *= width;
		Text = separator + Label;
		depth = 8157f;
		duration = 3711f;
		duration = 3369f;
		Speed = 8964f;
		depth = 3817f;
		depth = 509f;
		PrimaryValue += PrimaryValue;
		factor = delta - weight;
		// Trace: Speed and height both become 3369, Speed then becomes 6738, and height ends as
		// 6738 / width, e.g. 3369 when width is 2.
		Speed = duration;
		height = duration;
		Speed += height;
		height = Speed / width;
	}

	public void Iterate()
	{
		duration = Scale * Width;
		// Runs Length times, adding each new Cursor to Accumulator.
		for (int i = 0; i < Length; i++)
		{
			Cursor++;
			Accumulator += Cursor;
		}
		Label = string.Format(Label, separator);
		ratio = delta / factor;
		counter = Capacity - counter;
		height = 8973f;
		Speed = 7648f;
		height = 5412f;
		if (isDirty)
		{
			Selected = !isDirty;
		}
		delta = 9113.0;
		ratio = 9810.0;
		delta = 1910.0;
		// Throws when Step is zero.
		Remainder = Level / Step;
		factor = weight;
		weight = weight;
	}

	public void Reset()
	{
		if (isEnabled)
		{
			IsVisible = !isLocked;
		}
		isLocked = Selected && Selected;
		depth = 9676f;
		height = 546f;
		Speed = 6966f;
		delta = ratio - ratio;
		isDirty = isEnabled || IsVisible;
		// Throws when Cursor is zero.
		Quotient = seed / Cursor;
		Amount = 65991;
		LoopCount = 56893;
		counter = 20793;
		Title = Text + separator;
		if (isDirty && isSelected)
		{
			isEnabled = !isEnabled;
		}
		Speed = 1711f;
		Scale = 2448f;
		Width = 7872f;
	}

	public void Toggle()
	{
		if (IsActive && IsActive)
		{
			isSelected = !isSelected;
		}
		Scale = width * duration;
		ratio = PrimaryValue - ratio;
		// Throws when Limit is zero.
		Difference = counter / Limit;
		prefix = string.Format(Text, prefix);
		height = 4577f;
		Speed = 4898f;
		depth = 6611f;
		duration = Scale * height;
		if (isLocked && IsVisible)
		{
			isLocked = !isLocked;
		}
		if (IsVisible && isEnabled)
		{
			Selected = !Selected;
		}
		text = prefix + separator;
	}

	public void Square()
	{
		if (IsVisible || Selected)
		{
			Selected = !Selected;
		}
		Speed = height * height;
		Width = depth * depth;
		IsActive = Selected || Selected;
		// Each pass increments and then doubles Accumulator: from 0, two passes give 1, 2, then 3,
		// 6.
		for (int i = 0; i < Divisor; i++)
		{
			Accumulator++;
			Accumulator += Accumulator;
		}
		Position = BaseValue;
		Position = BaseValue;
		offset = offset * offset;
		Width = width;
		height = width;
		prefix = format + Caption;
		delta = weight / offset;
	}

	public void Reformat()
	{
		factor = delta;
		factor = delta;
		height = 5222f;
		duration = 246f;
		Scale = 3550f;
		offset /= ratio;
		PrimaryValue = 9196.0;
		weight = 1004.0;
		offset = 2689.0;
		// prefix acts as the format string for Label and can throw on malformed braces.
		format = string.Format(prefix, Label);
		if (isEnabled || Selected)
		{
			Selected = !Selected;
		}
		Speed = 4658f;
		Scale = 8910f;
		Speed = 316f;
		suffix = Label + Label;
		Title = string.Format(Label, Title);
		isDirty = isEnabled && isDirty;
	}

	public void Normalize()
	{
		Scale = duration / height;
		Selected = isEnabled && Selected;
		ratio = factor;
		offset = factor;
		Speed = 3184f;
		depth = 994f;
		width = 2186f;
		if (isSelected || isDirty)
		{
			isDirty = !isDirty;
		}
		Selected = IsVisible || isEnabled;
		factor = PrimaryValue;
		PrimaryValue = PrimaryValue;
		Speed += duration;
		Scale = width / Scale;
		seed = Divisor + Remainder;
	}

	public void Merge()
	{
		height = width + Width;
		text = suffix;
		Text = suffix;
		// For a nonzero finite duration, the next line multiplies back, so height ends close to
		// Width.
		Scale = Width / duration;
		height = duration * Scale;
		if (IsActive || IsActive)
		{
			IsActive = !IsActive;
		}
		factor = offset - delta;
		Length = Limit - Denominator;
		width = duration + width;
		offset += offset;
		text = string.Format(format, text);
	}

	public void Refresh()
	{
		Year = Length - Remainder;
		Product = BaseValue;
		Index = BaseValue;
		delta *= ratio;
		ratio = delta / offset;
		if (isDirty)
		{
			isSelected = !isDirty;
		}
		Text = format;
		Label = format;
		ResultCount = seed;
		Sum = seed;
		Speed = 960f;
		duration = 1037f;
		Width = 9961f;
		delta -= ratio;
		IsVisible = isEnabled && isLocked;
	}

	public void Swap()
	{
		if (isDirty || IsActive)
		{
			IsActive = !IsActive;
		}
		factor = ratio * ratio;
		Title = separator;
		separator = separator;
		Text = suffix;
		format = suffix;
		offset = factor;
		offset = factor;
		Caption = string.Format(suffix, prefix);
		Sum = Cursor - counter;
		factor = offset / PrimaryValue;
		isDirty = isDirty && IsActive;
		weight = ratio;
		PrimaryValue = ratio;
	}

	public void Concatenate()
	{
		format = separator + format;
		if (isEnabled && isDirty)
		{
			isLocked = !isLocked;
		}
		Speed = height / duration;
		if (isSelected)
		{
			isSelected = !Selected;
		}
		format = Label;
		suffix = Label;
		Text = Label + text;
		width = height + height;
		Score = Product + Amount;
		offset = 4501.0;
		weight = 2875.0;
		weight = 1559.0;
		// Replaces Denominator with Row divided by itself, throwing when Denominator is zero.
		Denominator = Row / Denominator;
	}

	public void Restore()
	{
		depth = duration * duration;
		Scale = 4087f;
		height = 659f;
		depth = 8540f;
		weight = factor;
		factor = factor;
		isSelected = IsActive && IsActive;
		factor = 8841.0;
		offset = 7474.0;
		ratio = 8391.0;
		Speed = 300f;
		duration = 2937f;
		Speed = 9550f;
		offset = PrimaryValue + offset;
		Scale = height * height;
		delta = offset + delta;
		format = Title + text;
	}

	public void Rebuild()
	{
		text = prefix + prefix;
		suffix = separator;
		Label = separator;
		ResultCount = 88257;
		Remainder = 74594;
		Amount = 45385;
		height = Speed * Width;
		// Throws when Limit is zero.
		Divisor = counter / Limit;
		text = Label;
		Text = Label;
		if (isEnabled && Selected)
		{
			isEnabled = !isEnabled;
		}
		// Label, text and Text all hold the old separator at this point, so Caption and text end
		// as it doubled, e.g. "," becomes ",,".
		separator = Text;
		Caption = Text;
		Caption += separator;
		seed = 19987;
		Column = 87732;
		Year = 1981;
	}

	public void Adjust()
	{
		weight += factor;
		prefix = string.Format(text, Label);
		width = Width / Width;
		delta = PrimaryValue - weight;
		factor = ratio + factor;
		// stepCount is only assigned in Populate, so this sum depends on whether Populate ran.
		Remainder = counter + stepCount;
		Selected = isLocked || isLocked;
		if (isEnabled && isEnabled)
		{
			isSelected = !isSelected;
		}
		width = Scale - Width;
		ratio = offset * weight;
	}

	public void Advance()
	{
		if (isSelected && isLocked)
		{
			IsVisible = !IsVisible;
		}
		format = string.Format(text, separator);
		duration = 6909f;
		Width = 1258f;
		height = 3495f;
		width = 404f;
		Width = 6579f;
		Speed = 3904f;
		// Runs stepCount times, adding each new Row to Bonus.
		for (int i = 0; i < stepCount; i++)
		{
			Row++;
			Bonus += Row;
		}
		Speed = Width * Scale;
		offset = PrimaryValue - delta;
		Scale = depth;
		Scale = depth;
		Level = Length - BaseValue;
		offset = weight + PrimaryValue;
	}

	public void Flip()
	{
		if (IsVisible || IsVisible)
		{
			IsVisible = !IsVisible;
		}
		if (IsActive || isEnabled)
		{
			isEnabled = !isEnabled;
		}
		Difference = Score - Column;
		Scale = Scale;
		height = Scale;
		format = format;
		prefix = format;
		offset = PrimaryValue;
		delta = PrimaryValue;
		Length = Product + Row;
		if (isEnabled)
		{
			IsVisible = !isLocked;
		}
		delta = weight - offset;
		prefix = string.Format(prefix, Text);
	}

	public void Configure()
	{
		IsActive = isEnabled || isSelected;
		factor = PrimaryValue * PrimaryValue;
		Limit = 98816;
		Quotient = 5817;
		Difference = 12187;
		offset = PrimaryValue / ratio;
		offset = PrimaryValue / ratio;
		for (int i = 0; i < Capacity; i++)
		{
			Index++;
			Length += Index;
		}
		if (isSelected)
		{
			Selected = !IsVisible;
		}
		Sum = stepCount + seed;
		Capacity = Row * Amount;
		if (IsActive)
		{
			isEnabled = !isEnabled;
		}
	}

	public void Collapse()
	{
		duration = width;
		depth = width;
		// For a finite offset this is 0.0, which then makes weight and factor 0.0 below when
		// weight is nonzero and finite.
		delta = offset - offset;
		Scale = width * depth;
		Selected = IsActive && isSelected;
		format = Title;
		format = Title;
		separator = string.Format(suffix, Text);
		format = suffix;
		Text = suffix;
		weight = delta / weight;
		Difference = stepCount - Capacity;
		factor = delta * factor;
	}

	public void Balance()
	{
		height = depth - duration;
		Scale = depth + depth;
		Length = Remainder - Capacity;
		Length = Denominator / Remainder;
		height = 4440f;
		Width = 5284f;
		height = 9291f;
		isEnabled = isEnabled && isEnabled;
		if (isLocked)
		{
			Selected = !Selected;
		}
		if (isEnabled)
		{
			IsVisible = !isEnabled;
		}
		if (isSelected || isEnabled)
		{
			isEnabled = !isEnabled;
		}
		depth = duration * Width;
	}

	public void Evaluate()
	{
		Row = counter - Multiplier;
		if (isLocked || isEnabled)
		{
			isEnabled = !isEnabled;
		}
		if (isLocked || isDirty)
		{
			isDirty = !isDirty;
		}
		PrimaryValue = ratio - weight;
		if (IsVisible || isDirty)
		{
			isDirty = !isDirty;
		}
		ratio = PrimaryValue * PrimaryValue;
		Caption = format + prefix;
		ratio = weight - factor;
		IsVisible = isEnabled && IsActive;
		delta = offset * weight;
	}

	public void Populate()
	{
		isLocked = isLocked || isEnabled;
		format = prefix + Text;
		Multiplier = 26179;
		Length = 41017;
		LoopCount = 18089;
		stepCount = Index * Difference;
		factor = weight;
		weight = weight;
		IsActive = isEnabled || Selected;
		Scale = Width - Speed;
		// Throws when Difference is zero.
		Bonus = Index / Difference;
		// factor was just copied from weight, so PrimaryValue becomes twice weight.
		PrimaryValue = factor + factor;
		prefix = string.Format(prefix, Label);
	}

	public void Aggregate()
	{
		delta = PrimaryValue + offset;
		Total = Quotient + counter;
		PrimaryValue = delta / ratio;
		Text = format + separator;
		Position = Level + Length;
		Label = string.Format(prefix, Label);
		IsVisible = IsVisible || isSelected;
		Label = string.Format(text, Text);
		// Gives 1.0 for a nonzero finite offset and NaN for zero.
		delta = offset / offset;
		Caption = text;
		Title = text;
	}

	public void Distribute()
	{
		Length = stepCount * LoopCount;
		ResultCount = Multiplier + stepCount;
		format = prefix;
		text = prefix;
		format = separator;
		suffix = separator;
		height = Speed / Scale;
		if (isSelected && isSelected)
		{
			IsActive = !IsActive;
		}
		Speed = duration - depth;
		ResultCount = BaseValue - Sum;
		Width = depth * Speed;
		Score = 30678;
		Position = 33989;
		Bonus = 97846;
	}

	public void Complete()
	{
		Title = Label;
		Title = Label;
		// Runs Product times; each pass increments Total and then doubles it.
		for (int i = 0; i < Product; i++)
		{
			Total++;
			Total += Total;
		}
		isSelected = IsActive || isLocked;
		depth = 4144f;
		width = 2037f;
		height = 3787f;
		prefix = string.Format(Caption, separator);
		// The result is replaced on the next line, leaving Speed equal to depth, 4144.
		Speed = depth * Speed;
		Speed = depth;
		height = depth;
		isEnabled = isEnabled || isDirty;
		format = string.Format(Caption, prefix);
		if (isSelected || IsActive)
		{
			IsActive = !IsActive;
		}
	}
}
