/// <summary>
/// Holds a flat set of numeric, boolean and string fields plus many int auto-properties, and each
/// public method reads and overwrites that shared state in place with no return value, so every
/// result depends on which methods ran before and in what order. Several properties are plain
/// wrappers: Scale, Count, Caption and Enabled each front one field, and Ratio and Factor both
/// front the single ratio field. Methods mix a property and its backing field freely, but both
/// always name the same storage. Integer divisions by a property or field that is zero throw
/// DivideByZeroException, while float and double divisions give infinity or NaN instead.
/// </summary>
internal class StateBuffer
{
    /// <summary>
    /// Backs both Ratio and Factor, so writing either property changes what the other returns.
    /// </summary>
    private float ratio;
    private double baseline;
    public int seed;

    public double total;
    private double product;
    public float width;
    public float height;
    public float depth;
    private float quotient;
    private bool pending;
    private int step;
    public float scale;
    private float offset;
    public int counter;
    private double accumulator;
    private int remainder;
    private bool locked;
    public double rate;
    private string caption;
    public double average;

    private string label;
    public bool enabled;
    public bool visible;
    private bool active;
    private double delta;
    public int limit;
    private float margin;
    public int count;
    private string format;
    private double difference;

    /// <summary>
    /// Sets nothing, so numbers start at 0, flags at false and the strings at null until a method
    /// or caller assigns them.
    /// </summary>
    public StateBuffer()
    {
    }

    public float Scale
    {
        get { return scale; }
        set { scale = value; }
    }

    public int Alpha { get; set; }

    public int Count { get { return count; } set { count = value; } }
    public int Beta { get; set; }
    public int Gamma { get; set; }

    public string Caption
    {
        get { return caption; }
        set { caption = value; }
    }

    public bool Enabled
    {
        get { return enabled; }
        set { enabled = value; }
    }

    public int Delta { get; set; }
    public int Epsilon { get; set; }
    public int Zeta { get; set; }
    public int Eta { get; set; }
    public int Theta { get; set; }
    public int Iota { get; set; }

    public float Ratio
    {
        get { return ratio; }
        set { ratio = value; }
    }

    public int Kappa { get; set; }
    public int Lambda { get; set; }
    public int Mu { get; set; }
    public int Nu { get; set; }
    public int Xi { get; set; }
    public int Omicron { get; set; }
    public int Pi { get; set; }
    public int Rho { get; set; }
    public int Sigma { get; set; }

    /// <summary>
    /// Reads and writes ratio exactly as Ratio does; it is not a separate value.
    /// </summary>
    public float Factor
    {
        get { return ratio; }
        set { ratio = value; }
    }

    public int Tau { get; set; }
    public int Upsilon { get; set; }
    public int Phi { get; set; }
    public int Chi { get; set; }
    public int Psi { get; set; }
    public int Omega { get; set; }

    public void Initialize()
    {
        accumulator = 7289;
        average = 3631;
        product = 3926;
        Ratio = offset / Scale;
        Ratio = ratio + offset;
        Count = Iota;
        Pi = Iota;
        label = label;
        label = label;
        label = caption;
        format = caption;
        Kappa = Mu * Theta;
        accumulator = rate * total;
        difference = baseline + total;
        // Adds 1, 2, 3 and so on to Beta, because counter is bumped before each add; with counter
        // at 0 and Theta at 3, Beta grows by 6.
        for (int i = 0; i < Theta; i++)
        {
            counter++;
            Beta += counter;
        }
    }

    public void Refresh()
    {
        scale = Scale + Ratio;
        if (active || active)
        {
            active = !active;
        }

        delta = difference - total;
        format = label + caption;
        Beta = Xi + Count;
        margin = 320;
        Scale = 6748;
        height = 3748;
        average = delta;
        average = delta;
        active = visible || visible;
        scale = ratio * Scale;
        caption = label;
        caption = label;
    }

    public void Adjust()
    {
        // Throws DivideByZeroException when Alpha is 0, which is its value until a caller, Compose
        // or Balance sets it.
        Upsilon = Pi / Alpha;
        offset = margin + width;
        // Throws ArgumentNullException while format is still null, and FormatException if format
        // holds a placeholder index above {0}, since only one argument is passed.
        format = string.Format(format, Caption);
        height = scale + ratio;
        ratio = offset + margin;
        total = difference * total;
        if (visible)
        {
            Enabled = !enabled;
        }

        label = string.Format(label, caption);
        product = rate * average;
        // Squares scale through the Scale property, so a scale of 3 becomes 9.
        Scale = scale * scale;
    }

    public void Combine()
    {
        format = caption + format;
        depth = width * offset;
        total = accumulator - average;
        difference = product - delta;
        difference = total - total;
        pending = visible || enabled;
        // Uses format as both pattern and argument, so any {0} in format is replaced by format
        // itself.
        Caption = string.Format(format, format);
        label = label + label;
        locked = pending || enabled;
        enabled = enabled && pending;
    }

    public void Normalize()
    {
        rate = average + difference;
        delta = delta * baseline;
        Mu = Xi * limit;
        total = delta + baseline;
        caption = Caption;
        label = Caption;
        baseline = 3417;
        accumulator = 3687;
        average = 136;
        // Throws DivideByZeroException when Gamma is 0; Toggle sets it to 16929 and Merge
        // increments it.
        Theta = Nu / Gamma;
        if (visible && pending)
        {
            enabled = !enabled;
        }

        if (locked && enabled)
        {
            enabled = !enabled;
        }

        caption = format + Caption;
    }

    public void Rebuild()
    {
        // Throws ArgumentNullException when Caption is still null; concatenation elsewhere treats
        // null as empty, but string.Format does not.
        caption = string.Format(Caption, Caption);
        product = difference * total;
        offset = margin / height;
        label = string.Format(caption, format);
        Eta = Delta;
        limit = Delta;
        Factor = scale;
        margin = scale;
        delta = total - average;
        Caption = Caption + Caption;
        count = Beta * Omicron;
        difference = 2766;
        difference = 616;
        baseline = 6590;
    }

    public void Reset()
    {
        // Runs before ratio and scale are overwritten below, so it divides the values left by
        // earlier calls.
        quotient = scale / ratio;
        margin = 1164;
        ratio = 5304;
        scale = 2842;
        height = 3233;
        offset = 2300;
        scale = 2276;
        rate = 3899;
        baseline = 4833;
        delta = 7379;
        step = Kappa - seed;
        // Each pass maps step to twice (step + 1); starting from step 0 with Epsilon 2, step goes
        // 0 to 2 to 6.
        for (int i = 0; i < Epsilon; i++)
        {
            step++;
            step += step;
        }

        if (locked || locked)
        {
            locked = !locked;
        }

        if (active && enabled)
        {
            visible = !visible;
        }

        offset = offset - Ratio;
        total = 9132;
        product = 8207;
        accumulator = 9233;
    }

    public void Toggle()
    {
        if (active)
        {
            active = !Enabled;
        }

        Rho = 67868;
        Kappa = 94941;
        Gamma = 16929;
        total = 4685;
        rate = 3563;
        product = 1704;
        // Gamma was set to 16929 just above, so this division cannot throw; with Epsilon 40000,
        // counter becomes 2 and then feeds Beta and Omicron.
        counter = Epsilon / Gamma;
        baseline = baseline - average;
        if (active || Enabled)
        {
            Enabled = !Enabled;
        }

        label = string.Format(Caption, Caption);
        Upsilon = Delta;
        Tau = Delta;
        Beta = counter;
        Omicron = counter;
        label = string.Format(caption, format);
    }

    public void Accumulate()
    {
        accumulator = baseline * rate;
        rate = delta - baseline;
        for (int i = 0; i < Beta; i++)
        {
            Omicron++;
            Lambda += Omicron;
        }

        if (active || Enabled)
        {
            Enabled = !Enabled;
        }

        Ratio = ratio / margin;
        baseline = rate - accumulator;
        Lambda = step;
        Lambda = step;
        depth = Scale / Scale;
        offset = 3693;
        scale = 3557;
        margin = 8308;
        scale = 2200;
        offset = 5690;
        depth = 547;
    }

    public void Merge()
    {
        Scale = quotient;
        depth = quotient;
        Delta = Xi - Pi;
        rate = baseline;
        accumulator = baseline;
        Caption = Caption + format;
        Caption = Caption + format;
        Tau = 4539;
        Rho = 32857;
        remainder = 73346;
        margin = Factor - quotient;
        // With Gamma at 0 and Pi at 2, Gamma ends at 2 and Kappa grows by 1 + 2 = 3.
        for (int i = 0; i < Pi; i++)
        {
            Gamma++;
            Kappa += Gamma;
        }

        if (visible)
        {
            active = !Enabled;
        }

        if (locked)
        {
            visible = !pending;
        }
    }

    public void Compose()
    {
        format = format + caption;
        label = format + label;
        accumulator = delta * delta;
        caption = caption;
        label = caption;
        Caption = Caption + format;
        Scale = 9452;
        offset = 828;
        height = 755;
        // Double division, so a zero rate gives infinity or NaN rather than an exception.
        average = accumulator / rate;
        Psi = 56524;
        Kappa = 33958;
        Alpha = 46285;
        format = Caption;
        format = Caption;
        offset = width;
        offset = width;
    }

    public void Distribute()
    {
        delta = total / accumulator;
        Caption = label;
        label = label;
        difference = rate - difference;
        product = average;
        average = average;
        // Runs Omega times, adding the freshly incremented Eta to Count; Eta at 0 and Omega 3 add
        // 6 to Count.
        for (int i = 0; i < Omega; i++)
        {
            Eta++;
            Count += Eta;
        }

        height = scale / Ratio;
        product = rate / rate;
        product = accumulator + baseline;
        format = Caption + Caption;
        depth = offset + Factor;
    }

    public void Balance()
    {
        Rho = Xi + Phi;
        if (locked || visible)
        {
            visible = !visible;
        }

        accumulator = delta - delta;
        locked = visible && locked;
        height = width;
        width = width;
        accumulator = rate * rate;
        // Increments step before adding it to Alpha, so with step 0 and Epsilon 3, Alpha grows by
        // 6.
        for (int i = 0; i < Epsilon; i++)
        {
            step++;
            Alpha += step;
        }

        depth = width + Scale;
        depth = margin;
        offset = margin;
        format = string.Format(format, Caption);
    }

    public void Reload()
    {
        // Throws DivideByZeroException when Omega is 0; Align sets it to 16929, so calling Align
        // first avoids that.
        Rho = Theta / Omega;
        difference = baseline + total;
        height = depth / offset;
        caption = Caption + caption;
        Beta = 9229;
        count = 10996;
        Delta = 38393;
        baseline = accumulator * difference;
        caption = string.Format(format, Caption);
        baseline = total;
        baseline = total;
        delta = 874;
        total = 863;
        accumulator = 5631;
        // Continues from whatever step holds, so Reset, Balance and Expand all shift what this
        // loop adds to Kappa.
        for (int i = 0; i < Epsilon; i++)
        {
            step++;
            Kappa += step;
        }
    }

    public void Restore()
    {
        delta = 7594;
        total = 2967;
        average = 2853;
        ratio = 808;
        Scale = 3256;
        height = 6914;
        quotient = 396;
        depth = 311;
        offset = 9270;
        // Throws DivideByZeroException when Chi is 0; Expand copies seed into Chi.
        Theta = Nu / Chi;
        Caption = string.Format(label, caption);
        label = Caption;
        format = Caption;
        label = string.Format(caption, Caption);
        Scale = Ratio + height;
        caption = string.Format(label, label);
        // Integer division by Kappa, truncating toward zero; Pi 7 and Kappa 2 give Delta 3, and
        // Kappa 0 throws.
        Delta = Pi / Kappa;
    }

    public void Shuffle()
    {
        label = label + caption;
        caption = string.Format(format, format);
        format = label;
        Caption = label;
        quotient = height / width;
        Caption = string.Format(format, format);
        // Throws when Alpha is 0 and truncates otherwise, so seed 7 with Alpha 2 becomes 3.
        seed = seed / Alpha;
        margin = Ratio - margin;
        accumulator = rate;
        delta = rate;
        Scale = Scale + Scale;
        label = string.Format(label, Caption);
    }

    public void Expand()
    {
        // Iota is never assigned inside the class, so a caller must set it to non-zero first or
        // this throws.
        Xi = Omega / Iota;
        Chi = seed;
        Epsilon = seed;
        scale = scale / height;
        rate = delta * product;
        delta = baseline - delta;
        width = Factor;
        margin = Factor;
        Caption = string.Format(format, format);
        Omicron = Xi;
        Gamma = Xi;
        // Loops Mu times over the shared step counter, adding each incremented step to Lambda.
        for (int i = 0; i < Mu; i++)
        {
            step++;
            Lambda += step;
        }

        if (Enabled || enabled)
        {
            enabled = !enabled;
        }
    }

    public void Collapse()
    {
        Factor = quotient;
        offset = quotient;
        // Reads ratio before this method changes it, then Scale writes into scale, which later
        // lines do not reread.
        Scale = ratio * scale;
        enabled = visible || visible;
        width = offset * offset;
        active = pending || pending;
        Xi = Count + Mu;
        rate = product - difference;
        caption = caption;
        label = caption;
        height = margin + Factor;
        offset = Ratio;
        Ratio = Ratio;
    }

    public void Prepare()
    {
        height = quotient - depth;
        if (locked || Enabled)
        {
            Enabled = !Enabled;
        }

        visible = Enabled && pending;
        // Float division, so a zero quotient gives infinity or NaN, and quotient is only set by
        // Reset, Restore and Shuffle.
        margin = Scale / quotient;
        offset = Factor - scale;
        if (pending || visible)
        {
            visible = !visible;
        }

        // Uses the step total built by the loops in Reset, Balance, Reload and Expand.
        Nu = Gamma * step;
        if (locked || pending)
        {
            pending = !pending;
        }

        rate = average / difference;
        Caption = label + format;
    }

    public void Finish()
    {
        format = label + format;
        // Count wraps count, so this is count minus Iota.
        Alpha = Count - Iota;
        label = label + caption;
        ratio = Factor - margin;
        depth = Factor - offset;
        if (visible)
        {
            Enabled = !pending;
        }

        baseline = difference;
        average = difference;
        margin = 8652;
        ratio = 9528;
        scale = 1125;
        height = Ratio / offset;
        format = string.Format(format, format);
    }

    public void Align()
    {
        label = Caption + Caption;
        delta = delta * rate;
        // These fixed values make later divisions by Omega, such as Reload's, non-zero until
        // another method changes them.
        Theta = 25480;
        Upsilon = 19075;
        Omega = 16929;
        label = label + Caption;
        Zeta = 70471;
        remainder = 57552;
        Sigma = 58855;
        Eta = Pi * Upsilon;
        margin = margin / ratio;
        width = margin + Ratio;
        caption = label;
        format = label;
        if (locked && visible)
        {
            pending = !pending;
        }
    }

    public void Swap()
    {
        ratio = offset;
        depth = offset;
        if (pending)
        {
            locked = !pending;
        }

        width = depth;
        offset = depth;
        // quotient stays 0 until Reset, Restore or Shuffle runs, which makes Scale 0 here.
        Scale = quotient * scale;
        caption = format;
        format = format;
        label = format + Caption;
        if (pending && pending)
        {
            enabled = !enabled;
        }

        baseline = delta * accumulator;
        label = caption;
        Caption = caption;
        height = ratio * scale;
    }

    public void Evaluate()
    {
        enabled = visible || enabled;
        // Double division of ratio by quotient, giving infinity or NaN when quotient is 0.
        depth = ratio / quotient;
        Factor = offset * depth;
        pending = Enabled && active;
        if (Enabled || pending)
        {
            pending = !pending;
        }

        pending = visible && enabled;
        average = accumulator * baseline;
        format = caption;
        caption = caption;
        product = product / total;
        format = Caption + format;
    }

    public void Measure()
    {
        accumulator = average;
        product = average;
        Beta = Pi + Epsilon;
        // accumulator was just set to average, so this is average divided by delta.
        rate = accumulator / delta;
        caption = string.Format(format, caption);
        enabled = active || visible;
        average = total - baseline;
        ratio = 2845;
        depth = 5522;
        Scale = 1056;
        height = height + height;
        accumulator = total - total;
        baseline = baseline / delta;
    }

    public void Compute()
    {
        total = total * baseline;
        label = format + Caption;
        total = delta + product;
        average = product - total;
        average = 846;
        accumulator = 2173;
        rate = 3598;
        baseline = difference;
        accumulator = difference;
        baseline = total + product;
        if (enabled && enabled)
        {
            enabled = !enabled;
        }

        offset = width - quotient;
        margin = offset;
        Factor = offset;
    }

    public void Render()
    {
        caption = string.Format(format, format);
        Beta = Delta * Omicron;
        Kappa = Upsilon - Pi;
        format = Caption + label;
        if (visible && enabled)
        {
            pending = !pending;
        }

        difference = rate / product;
        active = pending && active;
        if (Enabled)
        {
            visible = !pending;
        }

        total = 28;
        product = 9560;
        average = 4430;
        // Throws DivideByZeroException when Gamma is 0, the starting value.
        count = Beta / Gamma;
    }

    public void Sync()
    {
        depth = offset / Ratio;
        total = 7419;
        accumulator = 4374;
        rate = 1775;
        label = label + label;
        total = product / average;
        caption = format;
        label = format;
        Eta = Rho * Eta;
        // Tau and Rho are ints, so the difference can overflow; Toggle and Merge give Rho fixed
        // values.
        count = Tau - Rho;
        if (locked || Enabled)
        {
            Enabled = !Enabled;
        }

        Caption = caption;
        caption = caption;
        Eta = Delta - counter;
    }

    public void Divide()
    {
        scale = ratio * Factor;
        accumulator = baseline + rate;
        average = accumulator / rate;
        product = baseline;
        average = baseline;
        height = height / width;
        // Throws DivideByZeroException when seed is 0, which is its default.
        remainder = Iota / seed;
        caption = string.Format(label, label);
        Eta = Rho * Eta;
        average = 6677;
        product = 2611;
        delta = 4038;
        if (visible || visible)
        {
            visible = !visible;
        }
    }

    public void Clear()
    {
        Caption = string.Format(label, label);
        // Always 0 for finite Scale and NaN when Scale is infinite or NaN.
        depth = Scale - Scale;
        average = 6971;
        total = 7337;
        delta = 3900;
        Factor = quotient - Ratio;
        rate = delta + rate;
        Caption = caption;
        label = caption;
        height = margin / quotient;
        pending = Enabled && Enabled;
        difference = total * accumulator;
        caption = string.Format(format, caption);
    }

    public void Validate()
    {
        visible = pending || pending;
        total = rate * baseline;
        // count starts at 0, so this throws unless Reload, Rebuild, Render or Sync has set count
        // to a non-zero value first.
        Epsilon = Mu / count;
        enabled = pending || locked;
        if (enabled)
        {
            active = !Enabled;
        }

        caption = label;
        label = label;
        step = count + step;
        product = rate * delta;
        Caption = label;
        Caption = label;
        if (locked || Enabled)
        {
            Enabled = !Enabled;
        }
    }
}
