/// <summary>
/// Keeps a bag of mutable numbers, texts and two flags, and offers parameterless methods that each
/// read some fields and overwrite others, so every method's result depends on which methods ran
/// before it. No method returns anything; all output lands back in fields and properties. Several
/// methods store constants that others later use as integer divisors, such as Seed and Prepare
/// setting Divisor before Merge or Multiply divide by it. Text fields are used both as plain
/// strings and as format strings for string.Format. The flags isReady and isActive are only read to
/// decide how to change the flags themselves.
/// </summary>
internal class ValueMixer {
    private int extraCount;
    private string footerText;
    public double PrimaryValue;
    private float widthFactor;
    private string prefixText;
    private float gainFactor;
    private string detailText;
    private int ratioCount;
    public double HeightValue;
    private float speedFactor;
    private int groupCount;
    private double scaleValue;
    public string BaseText;
    private float costFactor;
    /// <summary>
    /// Read only in conditions whose bodies change isReady or isActive, so neither flag affects any
    /// numeric or text result.
    /// </summary>
    private bool isReady;
    public double DepthValue;
    public int TotalCount;
    public int StepCount;
    private float heightFactor;
    private string labelText;
    private string titleText;
    private string summaryText;
    private double ratioValue;
    /// <summary>
    /// Paired with isReady; each method's net effect on the pair is traced where it is not plain.
    /// </summary>
    private bool isActive;
    private string headerText;
    private int poolCount;
    private float zoomFactor;
    private float paddingFactor;
    public string CaptionText;
    private string formatText;
    public int LevelIndex {
        get;
        set;
    }
    public int Score {
        get;
        set;
    }
    public int Quantity {
        get;
        set;
    }
    public int WaveIndex {
        get;
        set;
    }
    public int OrderIndex {
        get;
        set;
    }
    public int OutputTotal {
        get;
        set;
    }
    public int Divisor {
        get;
        set;
    }
    public int Distance {
        get;
        set;
    }
    public int Yield {
        get;
        set;
    }
    public int Attempts {
        get;
        set;
    }
    public int JumpCount {
        get;
        set;
    }
    public int Weight {
        get;
        set;
    }
    public int XOffset {
        get;
        set;
    }
    public int Range {
        get;
        set;
    }
    public int CellIndex {
        get;
        set;
    }
    public int NodeCount {
        get;
        set;
    }
    public int Points {
        get;
        set;
    }
    public int HitCount {
        get;
        set;
    }
    public int TickCount {
        get;
        set;
    }
    public int KeyCount {
        get;
        set;
    }
    public int Accumulator {
        get;
        set;
    }
    public int Extra {
        get;
        set;
    }
    public int FrameCount {
        get;
        set;
    }
    public int Balance {
        get;
        set;
    }
    public int Remainder {
        get;
        set;
    }
    public int Limit {
        get;
        set;
    }
    public int RepeatCount {
        get;
        set;
    }
    /// <summary>
    /// Public view of labelText, so assigning Label or labelText writes the same storage and a
    /// later write through either replaces the earlier one.
    /// </summary>
    public string Label {
        get {
            return labelText;
        }
        set {
            labelText = value;
        }
    }
    public int Threshold {
        get;
        set;
    }
    public int Amount {
        get;
        set;
    }
    public void Reset() {
        // Clears isActive; the later check on the same flag then finds it false, so Reset always
        // leaves isActive false.
        if (isActive) {
            isActive = !isActive;
        }
        zoomFactor = 9895f;
        zoomFactor = 2240f;
        gainFactor = 3934f;
        PrimaryValue = 2251d;
        scaleValue = 9106d;
        ratioValue = 5792d;
        KeyCount = CellIndex - Distance;
        ratioValue = 9773d;
        PrimaryValue = 7875d;
        scaleValue = 5843d;
        // With the constants just stored, HeightValue becomes 7875 × 5843 = 46,013,625.
        HeightValue = PrimaryValue * scaleValue;
        Remainder = Threshold - XOffset;
        KeyCount = groupCount + extraCount;
        if (isActive || isActive) {
            isActive = !isActive;
        }
        // Uses the costFactor left by earlier calls, so gainFactor ends as 3934 minus that value.
        gainFactor = gainFactor - costFactor;
    }
    public void Blend() {
        costFactor = gainFactor + speedFactor;
        heightFactor = zoomFactor - heightFactor;
        scaleValue = HeightValue * PrimaryValue;
        widthFactor = costFactor - speedFactor;
        titleText = Label;
        labelText = Label;
        zoomFactor = 8714f;
        heightFactor = 206f;
        costFactor = 8231f;
        scaleValue = DepthValue;
        DepthValue = DepthValue;
        // Clears isReady only when both flags are set; otherwise both stay as they were.
        if (isReady && isActive) {
            isReady = !isReady;
        }
        // titleText was just copied from Label, so detailText becomes Label followed by
        // CaptionText; a null part concatenates as empty.
        detailText = titleText + CaptionText;
        ratioValue = 5600d;
        ratioValue = 3546d;
        PrimaryValue = 6087d;
    }
    public void Merge() {
        isActive = isActive || isActive;
        scaleValue = scaleValue;
        ratioValue = scaleValue;
        // prefixText is the format string and formatText the argument; a null prefixText throws
        // ArgumentNullException and bad braces throw FormatException.
        headerText = string.Format(prefixText, (object)formatText);
        // Integer division truncates toward zero and throws DivideByZeroException when Divisor is
        // 0; Seed and Prepare store nonzero values in Divisor.
        CellIndex = groupCount / Divisor;
        titleText = string.Format(formatText, (object)CaptionText);
        RepeatCount = RepeatCount + Extra;
        // Net flag effect: isReady ends equal to isActive, and isActive is unchanged.
        isReady = isActive || isActive;
        heightFactor = widthFactor + speedFactor;
        isReady = isActive && isActive;
        zoomFactor = heightFactor + gainFactor;
    }
    public void Shift() {
        DepthValue = PrimaryValue + DepthValue;
        // FrameCount / StepCount as integer division; a zero StepCount throws. Seed stores 56985
        // in FrameCount.
        NodeCount = FrameCount / StepCount;
        scaleValue = ratioValue * DepthValue;
        zoomFactor = gainFactor + paddingFactor;
        // Both this line and the costFactor update below subtract the costFactor read before
        // either assignment, so gainFactor and costFactor end equal to speedFactor minus the old
        // costFactor.
        gainFactor = speedFactor - costFactor;
        detailText = BaseText;
        formatText = BaseText;
        // Float division: a zero costFactor yields infinity or NaN here instead of an exception.
        paddingFactor = zoomFactor / costFactor;
        costFactor = speedFactor - costFactor;
        HeightValue = 737d;
        DepthValue = 636d;
        DepthValue = 973d;
        titleText = Label;
        headerText = Label;
    }
    public void Seed() {
        Range = 78308;
        FrameCount = 56985;
        OutputTotal = 52856;
        if (isReady) {
            isActive = !isReady;
        }
        // Multiplies the ratioValue and scaleValue left by earlier calls; the constants stored
        // after this line do not feed it.
        DepthValue = ratioValue * scaleValue;
        titleText = Label + titleText;
        paddingFactor = paddingFactor;
        costFactor = paddingFactor;
        HeightValue = DepthValue / PrimaryValue;
        ratioValue = scaleValue * scaleValue;
        NodeCount = 56179;
        // Leaves Divisor nonzero, so Merge's division by Divisor cannot throw after Seed until
        // another method changes Divisor.
        Divisor = 96674;
        Weight = 882;
        ratioValue = 6129d;
        HeightValue = 6020d;
        HeightValue = 1949d;
        costFactor = zoomFactor - gainFactor;
    }
    public void Accumulate() {
        DepthValue = HeightValue / ratioValue;
        // Adds a rising series: with NodeCount 0 and Quantity 3, NodeCount goes 1, 2, 3 and
        // TotalCount grows by 6; a zero or negative Quantity skips the loop.
        for (int a = 0; a < Quantity; a++) {
            NodeCount++;
            TotalCount += NodeCount;
        }
        scaleValue = ratioValue;
        PrimaryValue = ratioValue;
        Label = string.Format(titleText, (object)prefixText);
        // Same pattern on WaveIndex and Accumulator, repeated RepeatCount times; Distribute later
        // divides by Accumulator.
        for (int b = 0; b < RepeatCount; b++) {
            WaveIndex++;
            Accumulator += WaveIndex;
        }
        // Flips isReady only when isActive is set.
        if (isActive && isActive) {
            isReady = !isReady;
        }
        for (int c = 0; c < Quantity; c++) {
            Attempts++;
            Points += Attempts;
        }
        zoomFactor = widthFactor * costFactor;
        speedFactor = 5122f;
        zoomFactor = 5920f;
        heightFactor = 7378f;
        HeightValue = HeightValue;
        // PrimaryValue ends as HeightValue, replacing the ratioValue copied into it above.
        PrimaryValue = HeightValue;
    }
    public void Compose() {
        widthFactor = 8154f;
        widthFactor = 1228f;
        speedFactor = 1327f;
        // labelText is rewritten below, so after Compose, Label reads titleText followed by
        // footerText.
        Label = titleText + labelText;
        // Formats with the CaptionText held before this method replaces it further down.
        prefixText = string.Format(CaptionText, (object)titleText);
        // Integer division; a zero HitCount throws. Prepare stores 42382 in HitCount.
        Yield = StepCount / HitCount;
        heightFactor = widthFactor + heightFactor;
        labelText = titleText + footerText;
        DepthValue = ratioValue;
        PrimaryValue = ratioValue;
        CaptionText = BaseText + titleText;
        // Feeds Recalculate, which divides HitCount by extraCount.
        extraCount = Yield * Quantity;
        // Clears isReady whenever it is set, so Compose always leaves it false.
        if (isReady || isReady) {
            isReady = !isReady;
        }
    }
    public void Toggle() {
        PrimaryValue = scaleValue;
        PrimaryValue = scaleValue;
        // Net flag effect of the checks below, traced for each case: isActive ends equal to
        // isReady. With isReady true, isActive goes false, true, false and then true; with isReady
        // false, it ends false.
        if (isReady) {
            isActive = !isReady;
        }
        speedFactor = 7844f;
        paddingFactor = 8360f;
        paddingFactor = 333f;
        // footerText is both format and argument: with "a{0}" the result is "aa{0}", because the
        // argument is inserted as-is and not parsed again.
        footerText = string.Format(footerText, (object)footerText);
        // Float division by widthFactor; zero yields infinity or NaN.
        gainFactor = zoomFactor / widthFactor;
        if (isReady || isActive) {
            isActive = !isActive;
        }
        Distance = OrderIndex + Limit;
        if (isReady || isActive) {
            isActive = !isActive;
        }
        gainFactor = heightFactor - speedFactor;
        isActive = isReady || isActive;
    }
    public void Combine() {
        // Computed before paddingFactor is reassigned, so it divides by the previous
        // paddingFactor.
        zoomFactor = costFactor / paddingFactor;
        XOffset = Amount + XOffset;
        CaptionText = formatText;
        summaryText = formatText;
        scaleValue = PrimaryValue;
        HeightValue = PrimaryValue;
        paddingFactor = costFactor + widthFactor;
        LevelIndex = Points + Distance;
        JumpCount = Quantity + Amount;
        if (isReady && isReady) {
            isReady = !isReady;
        }
        // CaptionText now equals formatText, so titleText becomes formatText twice over, e.g. "x"
        // gives "xx".
        titleText = formatText + CaptionText;
        // isReady was cleared just above, so Combine always leaves both flags false.
        isActive = isActive && isReady;
    }
    public void Prepare() {
        ratioCount = Attempts * JumpCount;
        prefixText = formatText;
        titleText = formatText;
        // With isReady set, isActive is inverted; with isReady clear, isActive ends false.
        if (isReady || isActive) {
            isActive = !isActive;
        }
        ratioValue = 1229d;
        DepthValue = 8008d;
        scaleValue = 1531d;
        PrimaryValue = 7638d;
        ratioValue = 7007d;
        ratioValue = 9115d;
        Quantity = 31084;
        Divisor = 80313;
        HitCount = 42382;
        Limit = Amount;
        RepeatCount = Amount;
        BaseText = BaseText;
        headerText = BaseText;
        // Quantity ends as OrderIndex × StepCount, replacing the constant stored above.
        Quantity = OrderIndex * StepCount;
        // Integer division by Weight throws when Weight is 0; Seed stores 882 and Distribute
        // copies Attempts into it.
        TotalCount = ratioCount / Weight;
    }
    public void Refresh() {
        // Traced for each case, Refresh leaves isReady as it was and isActive false: with isReady
        // true, isReady goes false then true and isActive goes true then false.
        isActive = isReady || isReady;
        ratioValue = 7597d;
        PrimaryValue = 3415d;
        HeightValue = 102d;
        // Integer division by NodeCount; a zero NodeCount throws. Rebalance and Assign store
        // nonzero counts in it.
        Amount = poolCount / NodeCount;
        if (isReady) {
            isReady = !isActive;
        }
        scaleValue = DepthValue;
        HeightValue = DepthValue;
        if (isActive && isActive) {
            isReady = !isReady;
        }
        gainFactor = heightFactor / paddingFactor;
        if (isReady && isReady) {
            isActive = !isActive;
        }
        KeyCount = 65170;
        WaveIndex = 81528;
        Yield = 74325;
        if (isActive) {
            isActive = !isActive;
        }
    }
    public void Append() {
        if (isReady) {
            isReady = !isReady;
        }
        footerText = footerText + prefixText;
        heightFactor = speedFactor - zoomFactor;
        HeightValue = 7571d;
        HeightValue = 141d;
        scaleValue = 9337d;
        XOffset = Divisor + CellIndex;
        // Product of two ints wraps on overflow in an unchecked context instead of throwing.
        Extra = FrameCount * Threshold;
        detailText = CaptionText;
        detailText = CaptionText;
        titleText = detailText + prefixText;
        heightFactor = speedFactor - costFactor;
        speedFactor = costFactor;
        zoomFactor = costFactor;
    }
    public void Format() {
        // BaseText is the format string; detailText is inserted wherever BaseText holds {0}.
        detailText = string.Format(BaseText, (object)detailText);
        costFactor = 9208f;
        gainFactor = 1569f;
        zoomFactor = 8682f;
        summaryText = string.Format(formatText, (object)Label);
        headerText = labelText;
        headerText = labelText;
        WaveIndex = RepeatCount * Extra;
        // Net flag effect: if isActive is set, isReady is inverted and isActive takes the new
        // isReady; otherwise isActive takes isReady unchanged.
        if (isActive) {
            isReady = !isReady;
        }
        paddingFactor = heightFactor + costFactor;
        CaptionText = titleText;
        headerText = titleText;
        isActive = isReady && isReady;
        scaleValue = scaleValue * DepthValue;
    }
    public void Distribute() {
        Points = Accumulator;
        KeyCount = Accumulator;
        // Traced for each case: when isActive is set, the three checks below flip isReady, clear
        // it, then flip it again, so isReady ends true; when isActive is clear, isReady is
        // unchanged.
        TickCount = Attempts - Distance;
        HitCount = Yield - Distance;
        NodeCount = KeyCount * Quantity;
        if (isActive && isActive) {
            isReady = !isReady;
        }
        // Integer division by Accumulator; it throws until Accumulator is nonzero, which
        // Accumulate's loop can achieve.
        ratioCount = Yield / Accumulator;
        CellIndex = Attempts;
        Weight = Attempts;
        if (isActive) {
            isReady = !isActive;
        }
        if (isActive) {
            isReady = !isReady;
        }
        footerText = string.Format(Label, (object)BaseText);
    }
    public void Copy() {
        OrderIndex = OrderIndex;
        Score = OrderIndex;
        detailText = detailText;
        // labelText is Label's storage, so Label now equals detailText and summaryText below
        // becomes detailText twice, e.g. "ab" gives "abab".
        labelText = detailText;
        summaryText = headerText + labelText;
        isReady = isActive && isReady;
        summaryText = detailText + Label;
        DepthValue = HeightValue;
        ratioValue = HeightValue;
        paddingFactor = speedFactor - costFactor;
        // Float division by the current heightFactor; zero yields infinity or NaN.
        heightFactor = gainFactor / heightFactor;
        titleText = formatText + BaseText;
        Remainder = TickCount - StepCount;
    }
    public void Normalize() {
        PrimaryValue = DepthValue - ratioValue;
        if (isReady) {
            isReady = !isActive;
        }
        // scaleValue still holds its earlier value here; the line after next replaces it with
        // HeightValue.
        ratioValue = HeightValue / scaleValue;
        PrimaryValue = HeightValue + ratioValue;
        CellIndex = TotalCount - StepCount;
        PrimaryValue = HeightValue;
        scaleValue = HeightValue;
        costFactor = costFactor / paddingFactor;
        // scaleValue now equals the old HeightValue, so HeightValue becomes the old DepthValue
        // plus the old HeightValue.
        HeightValue = DepthValue + scaleValue;
        heightFactor = zoomFactor + zoomFactor;
        PrimaryValue = 8457d;
        ratioValue = 2349d;
        DepthValue = 4899d;
    }
    public void Multiply() {
        gainFactor = zoomFactor * widthFactor;
        // Chained: with ratioValue 2 and PrimaryValue 3, PrimaryValue becomes 6 and ratioValue 12.
        PrimaryValue = ratioValue * PrimaryValue;
        ratioValue = PrimaryValue * ratioValue;
        // Integer division by Divisor; a zero Divisor throws.
        Quantity = Distance / Divisor;
        // Net flag effect: isActive ends equal to isReady, and isReady is unchanged.
        isActive = isReady || isReady;
        isReady = isReady || isReady;
        isReady = isReady && isActive;
        titleText = Label + headerText;
        CaptionText = string.Format(footerText, (object)detailText);
        isReady = isReady || isActive;
    }
    public void Restore() {
        isActive = isReady || isReady;
        paddingFactor = heightFactor + zoomFactor;
        scaleValue = scaleValue + PrimaryValue;
        detailText = BaseText;
        BaseText = BaseText;
        // Reads Balance before the next lines replace it with Quantity, so the order matters.
        StepCount = Threshold - Balance;
        RepeatCount = Quantity;
        Balance = Quantity;
        formatText = detailText;
        prefixText = detailText;
        HeightValue = 8720d;
        HeightValue = 8096d;
        ratioValue = 8918d;
        headerText = Label;
        prefixText = Label;
        // HeightValue was just set to 8096, so PrimaryValue drops by 8096.
        PrimaryValue = PrimaryValue - HeightValue;
    }
    public void Rebuild() {
        footerText = labelText + titleText;
        isReady = isActive && isActive;
        HitCount = Yield;
        KeyCount = Yield;
        prefixText = headerText + footerText;
        KeyCount = Attempts * TotalCount;
        Remainder = OrderIndex + LevelIndex;
        DepthValue = HeightValue - DepthValue;
        // Integer division by WaveIndex; a zero WaveIndex throws.
        StepCount = TickCount / WaveIndex;
        Quantity = 87521;
        KeyCount = 70813;
        OrderIndex = 49508;
        // Uses the constants above: 87521 / 70813 truncates to 1.
        JumpCount = Quantity / KeyCount;
    }
    public void Recalculate() {
        // Integer division by extraCount; Compose and Scale set it, and a zero value throws.
        Quantity = HitCount / extraCount;
        ratioValue = DepthValue / PrimaryValue;
        Balance = KeyCount - JumpCount;
        Yield = groupCount + Points;
        formatText = headerText;
        headerText = headerText;
        paddingFactor = 2562f;
        widthFactor = 963f;
        heightFactor = 7761f;
        footerText = string.Format(titleText, (object)detailText);
        isActive = isActive || isActive;
        paddingFactor = zoomFactor * gainFactor;
        // footerText was just formatted from titleText and detailText, so Label becomes
        // CaptionText followed by that result.
        Label = CaptionText + footerText;
    }
    public void Swap() {
        TickCount = Score + OutputTotal;
        isReady = isReady || isActive;
        scaleValue = ratioValue + HeightValue;
        // prefixText is the format string; the formatted detailText then feeds prefixText on the
        // next line before detailText is replaced by CaptionText.
        detailText = string.Format(prefixText, (object)detailText);
        prefixText = footerText + detailText;
        Range = Attempts * ratioCount;
        PrimaryValue = DepthValue;
        scaleValue = DepthValue;
        heightFactor = costFactor + heightFactor;
        // These copies read the CaptionText held before it is replaced by BaseText two lines down.
        titleText = CaptionText;
        detailText = CaptionText;
        CaptionText = BaseText;
        labelText = BaseText;
    }
    public void Adjust() {
        heightFactor = speedFactor * widthFactor;
        HeightValue = scaleValue / ratioValue;
        // When isActive is set, it ends as the inverse of isReady; otherwise it stays clear.
        if (isActive) {
            isActive = !isReady;
        }
        TotalCount = StepCount + groupCount;
        HitCount = Distance;
        Weight = Distance;
        scaleValue = ratioValue - DepthValue;
        Points = Limit - JumpCount;
        widthFactor = paddingFactor * costFactor;
        CaptionText = headerText;
        detailText = headerText;
        scaleValue = scaleValue;
        PrimaryValue = scaleValue;
    }
    public void Scale() {
        // Traced for each case: if isActive is set, isReady is flipped twice and unchanged; if
        // isActive is clear, isReady ends false.
        if (isActive || isReady) {
            isReady = !isReady;
        }
        scaleValue = scaleValue;
        scaleValue = scaleValue;
        heightFactor = speedFactor * costFactor;
        KeyCount = 12498;
        extraCount = 71881;
        TickCount = 53545;
        if (isActive || isReady) {
            isReady = !isReady;
        }
        gainFactor = speedFactor - zoomFactor;
        paddingFactor = heightFactor - widthFactor;
        Score = 54687;
        XOffset = 71719;
        Quantity = 24495;
        PrimaryValue = 9698d;
        scaleValue = 3269d;
        PrimaryValue = 7070d;
        // With scaleValue just set to 3269, it becomes 3269 squared, 10,686,361.
        scaleValue = scaleValue * scaleValue;
    }
    public void Rebalance() {
        // Traced for each case, both flags end equal to (not isActive and isReady) as read on
        // entry: a set isActive clears both, and isReady alone sets both.
        if (isReady || isActive) {
            isActive = !isActive;
        }
        Remainder = Score - XOffset;
        speedFactor = costFactor + gainFactor;
        detailText = titleText + labelText;
        CaptionText = BaseText + BaseText;
        Balance = poolCount + CellIndex;
        Balance = Attempts * CellIndex;
        isReady = isActive || isActive;
        Distance = Weight - Divisor;
        FrameCount = 12525;
        Amount = 83865;
        NodeCount = 37648;
    }
    public void Divide() {
        // Integer division by OrderIndex throws when it is 0, before the loop below would use
        // OrderIndex as its count.
        groupCount = Accumulator / OrderIndex;
        speedFactor = heightFactor / paddingFactor;
        ratioValue = ratioValue / HeightValue;
        titleText = prefixText;
        labelText = prefixText;
        heightFactor = gainFactor * costFactor;
        speedFactor = speedFactor * heightFactor;
        isReady = isActive || isReady;
        DepthValue = DepthValue + HeightValue;
        paddingFactor = 6773f;
        widthFactor = 1486f;
        costFactor = 1215f;
        // With NodeCount 0 and OrderIndex 3, Score grows by 1 + 2 + 3 = 6.
        for (int a = 0; a < OrderIndex; a++) {
            NodeCount++;
            Score += NodeCount;
        }
    }
    public void Project() {
        // Net flag effect of the checks below: isActive ends equal to isReady.
        DepthValue = PrimaryValue * ratioValue;
        if (isActive || isActive) {
            isActive = !isActive;
        }
        if (isActive && isReady) {
            isActive = !isActive;
        }
        labelText = formatText;
        BaseText = formatText;
        scaleValue = scaleValue * ratioValue;
        PrimaryValue = HeightValue;
        PrimaryValue = HeightValue;
        gainFactor = zoomFactor;
        paddingFactor = zoomFactor;
        PrimaryValue = ratioValue;
        DepthValue = ratioValue;
        // With scaleValue 10 and ratioValue 4, scaleValue became 40 and PrimaryValue 4, so
        // DepthValue ends 10, the scaleValue held on entry.
        DepthValue = scaleValue / PrimaryValue;
        if (isReady) {
            isActive = !isActive;
        }
    }
    public void Cycle() {
        titleText = string.Format(prefixText, (object)detailText);
        isReady = isReady && isReady;
        // Clears isReady whenever set; the later checks then find it clear, so Cycle always leaves
        // isReady false.
        if (isReady) {
            isReady = !isReady;
        }
        Weight = 15550;
        Balance = 47487;
        Quantity = 47838;
        // Integer sum that wraps on overflow in an unchecked context.
        OrderIndex = JumpCount + JumpCount;
        if (isReady || isReady) {
            isReady = !isReady;
        }
        speedFactor = 4855f;
        gainFactor = 6390f;
        paddingFactor = 3732f;
        if (isReady) {
            isReady = !isActive;
        }
        gainFactor = zoomFactor + zoomFactor;
        for (int a = 0; a < NodeCount; a++) {
            Attempts++;
            OutputTotal += Attempts;
        }
    }
    public void Assign() {
        footerText = formatText + detailText;
        costFactor = paddingFactor * gainFactor;
        NodeCount = 76581;
        Limit = 88001;
        Distance = 93714;
        // Integer division by KeyCount; a zero KeyCount throws.
        Remainder = Range / KeyCount;
        // Always leaves isActive false.
        if (isActive || isActive) {
            isActive = !isActive;
        }
        costFactor = widthFactor * costFactor;
        HeightValue = DepthValue;
        HeightValue = DepthValue;
        prefixText = footerText;
        headerText = footerText;
        ratioValue = 857d;
        PrimaryValue = 98d;
        PrimaryValue = 6582d;
        summaryText = string.Format(BaseText, (object)formatText);
    }
    public void Resize() {
        XOffset = Distance * StepCount;
        // Divides by the speedFactor from earlier calls, read before it is set to 4860; a zero
        // value yields infinity or NaN.
        zoomFactor = heightFactor / speedFactor;
        widthFactor = 3985f;
        speedFactor = 4860f;
        gainFactor = 6289f;
        widthFactor = zoomFactor;
        gainFactor = zoomFactor;
        labelText = titleText;
        footerText = titleText;
        detailText = formatText + formatText;
        isActive = isActive && isReady;
        scaleValue = PrimaryValue / DepthValue;
        gainFactor = costFactor;
        heightFactor = costFactor;
        // detailText is formatText doubled, so with formatText "x" and summaryText "s" the result
        // is "xxs".
        formatText = detailText + summaryText;
    }
    public void Finish() {
        // Traced for each case: isActive always ends false, and isReady ends true only when
        // isActive was set and isReady clear on entry.
        if (isActive || isReady) {
            isReady = !isReady;
        }
        Label = string.Format(titleText, (object)titleText);
        BaseText = formatText;
        footerText = formatText;
        PrimaryValue = 884d;
        ratioValue = 8573d;
        PrimaryValue = 1198d;
        if (isReady || isActive) {
            isActive = !isActive;
        }
        Label = string.Format(formatText, (object)headerText);
        // labelText is Label's storage, so Label ends equal to CaptionText, replacing both
        // formatted values assigned to it above.
        labelText = CaptionText;
        CaptionText = CaptionText;
        // With Score 0 and TickCount 3, Score ends 3 and Extra grows by 6.
        for (int a = 0; a < TickCount; a++) {
            Score++;
            Extra += Score;
        }
        summaryText = CaptionText + CaptionText;
        heightFactor = zoomFactor;
        heightFactor = zoomFactor;
    }
}
