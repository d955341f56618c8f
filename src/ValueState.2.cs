/*
 * Holds a mutable bag of fields and properties. Several properties pass straight through to a
 * field: Text to text, Ratio to ratio, CounterValue to Counter, TemplateText to Template, Enabled
 * to IsEnabled and Selected to IsSelected. A write through either name therefore changes the
 * other. Thirty parameterless Compute methods return nothing; each reads and overwrites this
 * shared state in place, mixing float and double arithmetic, boolean toggles, string
 * concatenation, string.Format calls and counted accumulation loops. Many methods read values that
 * others write, so results depend on which methods ran before and in what order.
 */
using System;

class ValueState
{
private int loopLimit; private bool isToggled; private float delta; private bool isReady;
private double ratio; private bool isBusy; private float scale; private bool isPending;
public float PrimaryValue; public float SecondaryValue; private bool combinedFlag; private string text;
public bool IsEnabled; public int Counter; private int stepCount; private bool isDirty;
public string Label; public string Prefix; public bool IsActive; public string Caption;
public string Title; public bool IsSelected; public int Total; public int Product;
private string pattern; public bool IsLocked; public string Template;
private string buffer;
private int baseValue;
public bool IsVisible;

public int StepIndex {get;set;}
public string Text {get {return text;} set {text = value;}}
public int Accumulator {get;set;}
public int RunningSum {get;set;}
/// <summary>
/// Ratio and ratio are one storage, so an expression such as Ratio / ratio divides the value by
/// itself: 1 for any finite nonzero value, and NaN for zero or an infinity under IEEE double rules.
/// </summary>
public double Ratio {get {return ratio;} set {ratio = value;}}
public int Factor {get;set;}
public int Multiplier {get;set;}
public int CounterValue {get {return Counter;} set {Counter = value;}}
public int Index {get;set;}
public int Seed {get;set;}
public int Limit {get;set;}
public int Threshold {get;set;}
public int Weight {get;set;}
public int Cursor {get;set;}
public int Tally {get;set;}
/// <summary>
/// TemplateText and Template are one field, which is why Compute1 writing TemplateText = Label
/// makes its later Title + Template pick up Label.
/// </summary>
public string TemplateText {get {return Template;} set {Template = value;}}
public int Offset {get;set;}
public int Snapshot {get;set;}
public int Previous {get;set;}
public int Bonus {get;set;}
public bool Enabled {get {return IsEnabled;} set {IsEnabled = value;}}
public int Score {get;set;}
public int Extra {get;set;}
public bool Selected {get {return IsSelected;} set {IsSelected = value;}}
public int Remaining {get;set;}
public int Capacity {get;set;}
public int Marker {get;set;}
public int Span {get;set;}
public int Position {get;set;}
public int Base {get;set;}

public void Compute1()
{
text = Text;
buffer = Text;
SecondaryValue = PrimaryValue - delta;
Text = buffer;
text = buffer;
TemplateText = Label;
buffer = Label;
// Reads isBusy before a later line replaces it, so isPending sees the value left by an earlier
// call, while combinedFlag, computed after, sees the new one.
isPending = isBusy || IsActive;
// Float division of a value by itself gives 1 for finite nonzero scale and NaN when scale is zero,
// with no exception either way.
SecondaryValue = scale / scale;
// With TemplateText just set from Label, a Title of "x" and a Label of "y" give a Caption of "xy".
Caption = Title + Template;
isBusy = isReady || IsSelected;
combinedFlag = Enabled || isBusy;
Multiplier = 85800;
Seed = 12977;
CounterValue = 93494;
}

public void Compute2()
{
Ratio = Ratio;
ratio = Ratio;
Base = 2805;
Factor = 96225;
Weight = 65219;
if ( Selected ) isToggled = ! combinedFlag;
scale = SecondaryValue - SecondaryValue;
Ratio = 9017;
Ratio = 3424;
ratio = 3424;
isReady = IsSelected || isBusy;
Multiplier = Factor * Capacity;
scale = delta - delta;

// Runs Remaining times, and zero or negative means no passes. Index is incremented before being
// added, so Index 0 and Remaining 3 leave Index at 3 and add 1+2+3 = 6 to RunningSum.
for ( int i = 0; i < Remaining; i++)
{
Index++;
RunningSum += Index;
}

Label = Prefix + TemplateText;
}

public void Compute3()
{
// From any finite nonzero ratio this sets the shared storage to 1, and the later squarings and
// products in this method keep it at 1.
Ratio = Ratio / ratio;
PrimaryValue = SecondaryValue * PrimaryValue;
Ratio = ratio * ratio;
scale = scale;
PrimaryValue = scale;
// Label is the composite format string and buffer is argument {0}. A null format throws
// ArgumentNullException, and a placeholder index above 0 throws FormatException.
Text = string.Format( Label, (object) buffer );
if ( isReady && IsVisible ) IsSelected = !IsSelected;
Ratio = ratio * Ratio;
// Text already holds the result of the Format call above, because Text writes text.
pattern = string.Format( TemplateText, (object) Text );
Ratio = ratio;
ratio = ratio;

// Runs Span times: StepIndex 5 and Span 2 make StepIndex 7 and add 6+7 = 13 to Limit.
for ( int i = 0; i < Span; i++)
{
StepIndex++;
Limit += StepIndex;
}
}

public void Compute4()
{
Template = string.Format(
Template, (object) Label );
isDirty =IsLocked || isDirty;
Ratio = ratio * ratio;
// Writes Counter through its pass-through property.
CounterValue = Threshold - Remaining;
Template = pattern;
Title = pattern;
delta = delta + SecondaryValue;
stepCount = 107;
Offset = 84445;
Total = 2064;
scale = PrimaryValue * PrimaryValue;
scale = SecondaryValue * delta;
buffer = Label + buffer;
}

public void Compute5()
{
SecondaryValue = scale / SecondaryValue;
scale = PrimaryValue * scale;
isBusy = IsActive || IsSelected;
delta = delta;
PrimaryValue = delta;
Ratio = Ratio * Ratio;
IsEnabled = IsSelected || isPending;
// Copies the counters that the Compute2 loop advances, Index and RunningSum, into Previous,
// Counter, Snapshot and StepIndex.
Previous = Index;
Counter = Index;
scale = SecondaryValue + SecondaryValue;
scale = PrimaryValue - PrimaryValue;
Snapshot = RunningSum;
StepIndex = RunningSum;
}

public void Compute6()
{
Caption = pattern + pattern;
if ( IsEnabled && IsLocked ) IsLocked = !IsLocked;
// TemplateText writes Template, so Template serves as the format string with text as argument {0}.
TemplateText = string.Format( Template, (object) text );
CounterValue = Snapshot;
Marker = Snapshot;
Product = Capacity - Offset;
SecondaryValue = scale * PrimaryValue;
TemplateText = text + text;
Ratio = Ratio;
ratio = Ratio;
// Clears isToggled when it was true, and sets it only when it was false and IsEnabled is true.
if ( IsEnabled || isToggled ) isToggled = ! isToggled;
StepIndex = 81100;
Counter = 3248;
Weight = 75717;
}

public void Compute7()
{
isDirty = IsSelected || IsSelected;
Ratio = Ratio * Ratio;
// isDirty equals IsSelected here, so a true IsSelected becomes false and a false one stays false:
// IsSelected always ends false.
if ( isDirty || IsSelected ) IsSelected = !IsSelected;
SecondaryValue = SecondaryValue * SecondaryValue;
Caption = text + buffer;
Ratio = ratio - Ratio;
// Enabled writes IsEnabled, so this flips IsEnabled when IsActive is true.
if ( IsActive ) Enabled = ! IsEnabled;
Offset = Accumulator - Offset;
Capacity = Previous + Base;
buffer = pattern;
pattern = pattern;
}

public void Compute8()
{
PrimaryValue = delta * scale;
buffer = Template + buffer;
Ratio = ratio * Ratio;
// Uses Cursor before the next lines replace Cursor with Offset.
Index = Cursor * Limit;
PrimaryValue = SecondaryValue * delta;
Seed = Offset;
Cursor = Offset;
// Selected writes IsSelected, which becomes true only when isBusy and isToggled both are.
Selected = isBusy && isToggled;
delta = delta / SecondaryValue;
Template = buffer + buffer;
TemplateText = Text + Text;
}

public void Compute9()
{
if ( combinedFlag && Enabled ) isDirty = !isDirty;
SecondaryValue = scale * scale;
PrimaryValue = scale;
scale = scale;
ratio = ratio - Ratio;
// Whenever isToggled is true, IsActive becomes false, which feeds the IsEnabled line below.
if ( isToggled ) IsActive = ! isToggled;
Product = 64077;
Offset = 26838;
Total = 96930;
IsEnabled = IsActive || IsVisible;
PrimaryValue = PrimaryValue * SecondaryValue;
// Gives 1 for any finite nonzero PrimaryValue and NaN for zero.
PrimaryValue = PrimaryValue / PrimaryValue;
stepCount = Multiplier;
Tally = Multiplier;
}

public void Compute10()
{
Label = Template;
// Writes the same field it reads, so Template is still unchanged when it is formatted with
// Caption.
TemplateText = Template;
isDirty = Selected && isDirty;
Template = string.Format( TemplateText, (object) Caption );
Ratio = ratio / ratio;
buffer = string.Format( pattern, (object) Prefix );
if ( Enabled || isDirty ) isDirty = !isDirty;
Caption = string.Format( TemplateText, (object) Label );
isBusy = isReady || IsVisible;
// A true IsActive becomes false; a false one becomes true only when IsSelected is true.
if ( IsSelected || IsActive ) IsActive = ! IsActive;
isDirty = Enabled && IsSelected;
}

public void Compute11()
{
pattern = text + text;
Ratio = 3745;
ratio = 8138;
ratio = 5885;
// The shared value minus itself is 0 for finite values and NaN for an infinity.
Ratio = Ratio - Ratio;
Prefix = Template;
Prefix = Template;
TemplateText = string.Format(
pattern, (object) Template );
PrimaryValue = delta + scale;
Label = text + TemplateText;
PrimaryValue = 9077;
delta = 1143;
SecondaryValue = 642;
// PrimaryValue was just set to 9077, so scale grows by 9077.
scale = scale + PrimaryValue;
scale = scale;
PrimaryValue = scale;
}

public void Compute12()
{
Ratio = ratio;
ratio = ratio;
Text = string.Format( Label, (object) text );
Remaining = Capacity - Remaining;
TemplateText = Prefix + pattern;
if ( isReady && IsVisible ) isReady = ! isReady;
scale = scale - scale;
Ratio = Ratio - ratio;
CounterValue = Counter + Bonus;
// The line above adds Bonus to Counter through CounterValue. Integer division truncates toward
// zero, so 7 / 2 is 3, and a Total of zero throws DivideByZeroException.
Accumulator = CounterValue / Total;
isToggled = IsSelected || IsActive;
}

public void Compute13()
{
ratio = Ratio;
Ratio = Ratio;
Seed = 1072;
Factor = 72134;
Multiplier = 90833;
pattern = string.Format(
TemplateText, (object) TemplateText );
ratio = Ratio;
Ratio = Ratio;
Label = string.Format(
Template, (object) Template );
ratio = 4472;
Ratio = 2839;
Ratio = 2525;
// Both take delta before the lines below overwrite it.
SecondaryValue = delta;
PrimaryValue = delta;
delta = 3839;
PrimaryValue = 875;
delta = 1915;
// The line above set the shared Ratio/ratio storage to 2525, so this yields 5050.
Ratio = Ratio + ratio;
ratio = 1216;
ratio = 539;
Ratio = 3448;
}

public void Compute14()
{
// Flips IsSelected when either test holds: a true IsSelected goes false, and a false one goes true
// only if combinedFlag is true.
if ( combinedFlag || Selected ) Selected = ! Selected;
if ( isBusy ) Enabled = ! IsEnabled;
Threshold = Total + Remaining;
ratio = Ratio / Ratio;
// After the conditional flip above, this amounts to IsEnabled = IsEnabled || IsSelected.
Enabled = IsEnabled || Selected;
Base = Previous * Snapshot;
Template = pattern;
Prefix = pattern;

// The bound is the value of Limit on entry, taken once before the loop. Each pass adds the new
// Marker value to Limit, which does not change the number of passes.
int limitBound = Limit;
for ( int i = 0; i < limitBound; i++)
{
Marker++;
Limit += Marker;
}

if ( isReady || Selected ) Selected = ! Selected;
isDirty = IsEnabled && combinedFlag;
}

public void Compute15()
{
PrimaryValue = PrimaryValue;
SecondaryValue = PrimaryValue;
isBusy = IsSelected && IsEnabled;
SecondaryValue = SecondaryValue - SecondaryValue;
SecondaryValue = delta - scale;
ratio = ratio;
Ratio = ratio;
Prefix = buffer + Template;

// Each of loopLimit passes increments Cursor and then adds it to Offset, so Cursor 0 over 2 passes
// adds 3.
for ( int i = 0; i < loopLimit; i++)
{
Cursor++;
Offset += Cursor;
}

Selected = combinedFlag && IsLocked;
PrimaryValue = delta / SecondaryValue;
if ( isToggled && IsVisible ) isPending = ! isPending;
}

public void Compute16()
{

// Neither Offset nor stepCount changes inside its loop, so the two loops run Offset and stepCount
// times. stepCount is last set by Compute4, Compute9 or Compute26. With Counter 0 and stepCount 3,
// the second loop adds 1+2+3 = 6 to Score.
for ( int i = 0; i < Offset; i++)
{
StepIndex++;
Marker += StepIndex;
}

PrimaryValue = scale + delta;
delta = PrimaryValue * SecondaryValue;
IsLocked = isToggled || IsActive;
SecondaryValue = PrimaryValue;
SecondaryValue = PrimaryValue;

for ( int i = 0; i < stepCount; i++)
{
Counter++;
Score += Counter;
}

delta = PrimaryValue;
scale = PrimaryValue;
PrimaryValue = 9236;
delta = 9769;
delta = 117;
ratio = Ratio / Ratio;
ratio = ratio;
Ratio = ratio;
}

public void Compute17()
{
Total = Span + Bonus;
if ( isDirty && IsVisible ) isToggled = ! isToggled;
Score = baseValue + Base;
Caption = string.Format( Text, (object) Text );
delta = SecondaryValue + scale;
// Runs only when IsSelected is true, and then clears it if isToggled is true.
if ( Selected ) Selected = ! isToggled;
SecondaryValue = 1818;
scale = 9024;
delta = 3414;
Ratio = Ratio + Ratio;
Label = pattern;
Title = pattern;
if ( isReady ) isDirty = ! isPending;
}

public void Compute18()
{
Ratio = ratio * Ratio;
Ratio = Ratio * ratio;
Caption = Text + Title;
if ( isReady && isDirty ) IsLocked = !IsLocked;
ratio = 6351;
ratio = 9238;
ratio = 1007;
ratio = 2991;
Ratio = 5206;
Ratio = 3600;
Snapshot = Weight * Base;
Capacity = Weight * Marker;
// The shared storage last received 3600 through Ratio, so this is 3600 / 3600 = 1.
ratio = ratio / Ratio;
text = Caption + Text;
}

public void Compute19()
{
// With isToggled true and IsVisible false, isDirty becomes true here and the toggle below turns it
// back to false.
if ( isToggled ) isDirty = ! IsVisible;
text = buffer;
Title = buffer;
PrimaryValue = scale - delta;
PrimaryValue = 4000;
PrimaryValue = 1857;
SecondaryValue = 5424;
if ( isReady && combinedFlag ) IsEnabled = !IsEnabled;
if ( isToggled || isDirty ) isDirty = !isDirty;
Total = RunningSum - Span;
if ( isDirty ) isDirty = ! IsSelected;
// Caption is the format string and TemplateText, the Template field, is argument {0}.
text = string.Format( Caption, (object) TemplateText );
buffer = Caption;
buffer = Caption;
}

public void Compute20()
{
Ratio = ratio - ratio;
Limit = stepCount * Multiplier;
delta = PrimaryValue / SecondaryValue;
Text = string.Format( Title, (object) Caption );

// Runs Cursor times; Tally is incremented and then added to Capacity, so Tally 0 and Cursor 2 add
// 1+2 = 3.
for ( int i = 0; i < Cursor; i++)
{
Tally++;
Capacity += Tally;
}

SecondaryValue = PrimaryValue - SecondaryValue;
Total = Threshold * Limit;
// A true IsEnabled always ends false; a false one turns true only when IsActive is true.
if ( IsActive || IsEnabled ) IsEnabled = ! IsEnabled;
scale = 9820;
PrimaryValue = 1791;
delta = 4268;
IsLocked = isBusy || isReady;
}

public void Compute21()
{
// Same as testing IsActive once; when it holds, IsEnabled flips.
if ( IsActive && IsActive ) Enabled = ! Enabled;
delta = delta;
scale = delta;
RunningSum = Position;
Capacity = Position;
ratio = Ratio - ratio;
if ( IsSelected ) IsActive = ! IsSelected;
delta = SecondaryValue;
delta = SecondaryValue;
Ratio = Ratio * Ratio;
ratio = Ratio;
Ratio = Ratio;
PrimaryValue = scale - delta;
// Selected reads IsSelected, so IsEnabled becomes true if either was.
IsEnabled = Selected || IsEnabled;
}

public void Compute22()
{
Score = Snapshot + Factor;
Text = string.Format(
pattern, (object) TemplateText );
Text = string.Format(
buffer, (object) pattern );
if ( IsVisible ) isDirty = ! Selected;
scale = scale;
PrimaryValue = scale;
Previous = baseValue - Span;
// Each Format result above was stored in text, so this formats TemplateText with the result of the
// previous call.
Text = string.Format( TemplateText, (object) text );
ratio = Ratio * Ratio;
Selected = IsEnabled && isToggled;
// Squares and then doubles the shared value, so 3 becomes 18.
ratio = ratio + ratio;
}

public void Compute23()
{
if ( IsActive && isDirty ) IsEnabled = ! IsEnabled;
ratio = 1371;
ratio = 6667;
ratio = 2843;
if ( isDirty ) isBusy = ! isPending;
Ratio = ratio * ratio;
delta = scale + PrimaryValue;
// The storage holds 2843 squared (8082649) here, so this gives 1, which the two lines below write
// back to the same storage.
ratio = ratio / ratio;
Selected = isBusy && IsEnabled;
Ratio = ratio;
Ratio = ratio;
Title = string.Format( Prefix, (object) text );
Caption = TemplateText;
Label = TemplateText;
}

public void Compute24()
{
ratio = 390;
ratio = 6671;
Ratio = 4511;
// A true IsSelected becomes false and a false one stays false, so IsVisible at the end is always
// false.
if ( Selected || IsSelected ) IsSelected = ! IsSelected;
TemplateText = pattern + Title;
Ratio = 9925;
ratio = 571;
Ratio = 5221;
text = TemplateText + buffer;
Threshold = Extra + Snapshot;
PrimaryValue = delta - delta;
delta = scale - SecondaryValue;
Label = Title;
pattern = Title;
IsVisible = IsSelected && isBusy;
}

public void Compute25()
{
Capacity = Accumulator * Tally;
SecondaryValue = 4147;
SecondaryValue = 3996;
delta = 4955;
TemplateText = string.Format( Label, (object) pattern );
ratio = ratio - ratio;
pattern = Label;
TemplateText = Label;
text = buffer;
pattern = buffer;
TemplateText = string.Format(
Title, (object) Title );
delta = 1530;
scale = 7047;
SecondaryValue = 2754;
scale = SecondaryValue;
SecondaryValue = SecondaryValue;
// IsSelected changes only when isReady is true, and then takes the opposite of IsActive.
if ( isReady ) IsSelected = !IsActive;
}

public void Compute26()
{
Template = Text + Text;
// IsEnabled stays true only when combinedFlag is true.
Enabled = combinedFlag && Enabled;
scale = scale - scale;
Limit = Position * Threshold;
Offset = Extra + stepCount;
CounterValue = 86652;
Factor = 21186;
stepCount = 71643;
PrimaryValue = 1391;
PrimaryValue = 1569;
PrimaryValue = 1443;
// Same as isPending = combinedFlag.
isPending = combinedFlag && combinedFlag;
isDirty = isPending || IsEnabled;
Prefix = Template;
buffer = Template;
}

public void Compute27()
{
Title = string.Format( Label, (object) Text );
Label = Caption + Text;
Ratio = ratio;
ratio = ratio;
ratio = ratio + Ratio;
if ( isToggled || IsEnabled ) IsEnabled = !IsEnabled;
ratio = 7030;
Ratio = 6232;
ratio = 6542;
scale = delta * scale;
// The shared storage was last set to 6542, so this is 6542 / 6542 = 1.
ratio = Ratio / Ratio;
// Label already holds Caption + Text, so a Text of "a" and a Caption of "b" give "aba".
Label = Text + Label;
if ( Enabled ) IsVisible = ! isPending;
}

public void Compute28()
{
isReady = IsVisible && Enabled;
PrimaryValue = scale - scale;
// Integer division; a stepCount of zero throws DivideByZeroException.
Position = Seed / stepCount;
if ( isBusy ) isToggled = ! IsSelected;
Text = string.Format(
pattern, (object) buffer );
// Sets the shared storage to 1 for a finite nonzero value, so the last line of this method gives 1
// - 1 = 0.
Ratio = ratio / ratio;
scale = SecondaryValue * PrimaryValue;
// IsSelected always ends false: true flips to false, and false stays false.
if ( IsSelected || IsSelected ) IsSelected = !IsSelected;
Tally = Counter * Offset;
Ratio = ratio - Ratio;
}

public void Compute29()
{
delta = SecondaryValue;
scale = SecondaryValue;
ratio = Ratio / Ratio;
ratio = ratio;
Ratio = ratio;
Tally = Base * Snapshot;
Index = Seed;
Tally = Seed;
if ( IsActive || isBusy ) isBusy = !isBusy;
SecondaryValue = 1780;
scale = 347;
SecondaryValue = 8208;
PrimaryValue = PrimaryValue;
scale = PrimaryValue;
Title = buffer;
Label = buffer;

// Runs Marker times; Position is incremented and then added to Accumulator.
for ( int i = 0; i < Marker; i++)
{
Position++;
Accumulator += Position;
}
}

public void Compute30()
{

// Runs Cursor times, adding each incremented Remaining to Accumulator before constants below
// replace Remaining.
for ( int i = 0; i < Cursor; i++)
{
Remaining++;
Accumulator += Remaining;
}

Ratio = 9089;
Ratio = 146;
Ratio = 9270;
// Uses Accumulator from the loop and Capacity before the next lines overwrite it.
Product = Accumulator * Capacity;
Total = 81149;
Remaining = 73773;
Capacity = 6535;
ratio = ratio * Ratio;
Threshold = 47960;
Counter = 66824;
Previous = 51732;
Enabled = IsLocked || IsSelected;
Title = pattern + Template;
PrimaryValue = 3350;
delta = 2696;
scale = 1772;
// The storage holds 9270 squared (85932900) here, so this gives 1.
ratio = Ratio / ratio;
}
}
