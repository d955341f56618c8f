#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protobufdata

{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Param")]
  public partial class Param : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Created once with the Param and marked readonly, so the list is never null and is never
    /// swapped; loading or editing rows changes its contents. Because the property has no setter,
    /// protobuf-net adds decoded strings to this same instance, so reading into a Param that
    /// already holds entries appends rather than replaces: two strings already present plus three
    /// on the wire leave five.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _badwords_selravik = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Field number 1 identifies this list on the wire; Name only records the schema name. Strings
    /// cannot be packed, so each element is its own tag plus length-prefixed UTF-8 bytes: "ab"
    /// becomes 0x0A 0x02 0x61 0x62. An empty string still costs a tag and a zero length byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"badwords_selravik", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> badwords_selravik
    {
      // Returns the same list object on every call, so references handed out earlier see later
      // additions and removals.
      get { return _badwords_selravik; }
    }
  
    /// <summary>
    /// Each Camp here is encoded as a length-delimited nested message under field 2, holding its
    /// own id, name, position list and unknown fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Camp> _camp = new global::System.Collections.Generic.List<Param.Camp>();
    /// <summary>
    /// Field numbers run from 1 to 75 without gaps in declaration order across this class. A new
    /// list needs an unused number. Renumbering an existing one makes data written earlier land in
    /// a different list or be kept among the unknown fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Camp> camp
    {
      // No setter exists, so callers clear or refill the camp rows in place rather than assigning
      // a new list.
      get { return _camp; }
    }
  
    /// <summary>
    /// City rows carry the members numbered 1 to 5 declared in City below, each row as one nested
    /// message under field 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.City> _city = new global::System.Collections.Generic.List<Param.City>();
    [global::ProtoBuf.ProtoMember(3, Name=@"city", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.City> city
    {
      get { return _city; }
    }
  
    /// <summary>
    /// Like every list on Param, the scene list starts empty, so a message with no field 4 leaves
    /// it with zero items rather than null, and callers need no null check before iterating.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Scene> _scene = new global::System.Collections.Generic.List<Param.Scene>();
    [global::ProtoBuf.ProtoMember(4, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Scene> scene
    {
      get { return _scene; }
    }
  
    /// <summary>
    /// Elements keep the order in which they appear on the wire, and protobuf allows elements of
    /// one repeated field to be interleaved with other fields; they still collect into this one
    /// list in read order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Road> _road = new global::System.Collections.Generic.List<Param.Road>();
    [global::ProtoBuf.ProtoMember(5, Name=@"road", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Road> road
    {
      get { return _road; }
    }
  
    /// <summary>
    /// A nested-message element is written as tag, length varint, then its bytes; once one ship row
    /// encodes to more than 127 bytes, its length prefix grows to two bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Ship> _ship = new global::System.Collections.Generic.List<Param.Ship>();
    [global::ProtoBuf.ProtoMember(6, Name=@"ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Ship> ship
    {
      get { return _ship; }
    }
  
    /// <summary>
    /// Decoding follows the same append rule as every list here: rows already in the list stay
    /// ahead of the newly read ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Level> _level = new global::System.Collections.Generic.List<Param.Level>();
    [global::ProtoBuf.ProtoMember(7, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Level> level
    {
      get { return _level; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Goods> _goods = new global::System.Collections.Generic.List<Param.Goods>();
    [global::ProtoBuf.ProtoMember(8, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Goods> goods
    {
      get { return _goods; }
    }
  
    /// <summary>
    /// The gcity rows use their own Gcity contract, distinct from the City rows in field 3 and from
    /// the yuanyang_gcity rows in field 51.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Gcity> _gcity = new global::System.Collections.Generic.List<Param.Gcity>();
    [global::ProtoBuf.ProtoMember(9, Name=@"gcity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Gcity> gcity
    {
      get { return _gcity; }
    }
  
    /// <summary>
    /// Field 10, like fields 1 to 15, fits its tag in one byte: (10 &lt;&lt; 3) | 2 gives 0x52.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Variable> _variable = new global::System.Collections.Generic.List<Param.Variable>();
    [global::ProtoBuf.ProtoMember(10, Name=@"variable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Variable> variable
    {
      get { return _variable; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Vip> _vip = new global::System.Collections.Generic.List<Param.Vip>();
    [global::ProtoBuf.ProtoMember(11, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Vip> vip
    {
      get { return _vip; }
    }
  
    /// <summary>
    /// Item rows enter this list only from field 12. The card list at field 37 uses the same Item
    /// type, so which list a row belongs to comes from its field number, not from its contents.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Item> _item = new global::System.Collections.Generic.List<Param.Item>();
    [global::ProtoBuf.ProtoMember(12, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Item> item
    {
      get { return _item; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Kungfu> _kungfu = new global::System.Collections.Generic.List<Param.Kungfu>();
    [global::ProtoBuf.ProtoMember(13, Name=@"kungfu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Kungfu> kungfu
    {
      get { return _kungfu; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Compose> _compose = new global::System.Collections.Generic.List<Param.Compose>();
    [global::ProtoBuf.ProtoMember(14, Name=@"compose", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Compose> compose
    {
      get { return _compose; }
    }
  
    /// <summary>
    /// Field 15 is the last with a one-byte tag: (15 &lt;&lt; 3) | 2 is 122, written as 0x7A.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Commando> _commando = new global::System.Collections.Generic.List<Param.Commando>();
    [global::ProtoBuf.ProtoMember(15, Name=@"commando", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Commando> commando
    {
      get { return _commando; }
    }
  
    /// <summary>
    /// From field 16 onward each element's tag needs two bytes: (16 &lt;&lt; 3) | 2 is 130, written
    /// as the varint 0x82 0x01, so every upstar row costs one byte more of overhead than a row in
    /// fields 1 to 15.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Upstar> _upstar = new global::System.Collections.Generic.List<Param.Upstar>();
    [global::ProtoBuf.ProtoMember(16, Name=@"upstar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Upstar> upstar
    {
      get { return _upstar; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Excite> _excite = new global::System.Collections.Generic.List<Param.Excite>();
    [global::ProtoBuf.ProtoMember(17, Name=@"excite", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Excite> excite
    {
      get { return _excite; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Name> _name = new global::System.Collections.Generic.List<Param.Name>();
    [global::ProtoBuf.ProtoMember(18, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Name> name
    {
      get { return _name; }
    }
  
    /// <summary>
    /// Holds Fuben rows under field 19; the fuben_tab list at field 23 has its own FubenTab element
    /// type and is filled separately.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Fuben> _fuben = new global::System.Collections.Generic.List<Param.Fuben>();
    [global::ProtoBuf.ProtoMember(19, Name=@"fuben", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Fuben> fuben
    {
      get { return _fuben; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Strengthen> _strengthen = new global::System.Collections.Generic.List<Param.Strengthen>();
    [global::ProtoBuf.ProtoMember(20, Name=@"strengthen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Strengthen> strengthen
    {
      get { return _strengthen; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Supgrade> _supgrade = new global::System.Collections.Generic.List<Param.Supgrade>();
    [global::ProtoBuf.ProtoMember(21, Name=@"supgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Supgrade> supgrade
    {
      get { return _supgrade; }
    }
  
    /// <summary>
    /// The element type is TextEntry while the property and schema name are text; only field number
    /// 22 and the element contract decide encoding, and its tag is the two bytes 0xB2 0x01.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.TextEntry> _text = new global::System.Collections.Generic.List<Param.TextEntry>();
    [global::ProtoBuf.ProtoMember(22, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.TextEntry> text
    {
      get { return _text; }
    }
  
    /// <summary>
    /// The schema name matches the property name with its underscore, keeping both the same as the
    /// declared member name.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.FubenTab> _fuben_tab = new global::System.Collections.Generic.List<Param.FubenTab>();
    [global::ProtoBuf.ProtoMember(23, Name=@"fuben_tab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.FubenTab> fuben_tab
    {
      get { return _fuben_tab; }
    }
  
    /// <summary>
    /// main_task, daily_task, reward_task, achievement and title_task all hold Param.Task rows, at
    /// fields 24, 25, 26, 27 and 62. The rows share one shape, and which list a task lands in
    /// depends solely on the field number it was written under.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Task> _main_task = new global::System.Collections.Generic.List<Param.Task>();
    [global::ProtoBuf.ProtoMember(24, Name=@"main_task", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Task> main_task
    {
      get { return _main_task; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Task> _daily_task = new global::System.Collections.Generic.List<Param.Task>();
    [global::ProtoBuf.ProtoMember(25, Name=@"daily_task", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Task> daily_task
    {
      get { return _daily_task; }
    }
  
    /// <summary>
    /// Same Task contract as main_task; a reward_task row moved into another Task list keeps its
    /// data but is written under that list's number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Task> _reward_task = new global::System.Collections.Generic.List<Param.Task>();
    [global::ProtoBuf.ProtoMember(26, Name=@"reward_task", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Task> reward_task
    {
      get { return _reward_task; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Task> _achievement = new global::System.Collections.Generic.List<Param.Task>();
    [global::ProtoBuf.ProtoMember(27, Name=@"achievement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Task> achievement
    {
      get { return _achievement; }
    }
  
    /// <summary>
    /// Dialogset rows at field 28 and Dialog rows at field 29 are separate lists with separate
    /// element types; nothing here links one to the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Dialogset> _dialogset = new global::System.Collections.Generic.List<Param.Dialogset>();
    [global::ProtoBuf.ProtoMember(28, Name=@"dialogset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Dialogset> dialogset
    {
      get { return _dialogset; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Dialog> _dialog = new global::System.Collections.Generic.List<Param.Dialog>();
    [global::ProtoBuf.ProtoMember(29, Name=@"dialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Dialog> dialog
    {
      get { return _dialog; }
    }
  
    /// <summary>
    /// Btn rows are read and written under field 30 only.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Btn> _btn = new global::System.Collections.Generic.List<Param.Btn>();
    [global::ProtoBuf.ProtoMember(30, Name=@"btn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Btn> btn
    {
      get { return _btn; }
    }
  
    /// <summary>
    /// The element type RoleNames is singular per row, while the list holds any number of such
    /// rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.RoleNames> _role_names = new global::System.Collections.Generic.List<Param.RoleNames>();
    [global::ProtoBuf.ProtoMember(31, Name=@"role_names", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.RoleNames> role_names
    {
      get { return _role_names; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.DareAward> _dare_award = new global::System.Collections.Generic.List<Param.DareAward>();
    [global::ProtoBuf.ProtoMember(32, Name=@"dare_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.DareAward> dare_award
    {
      get { return _dare_award; }
    }
  
    /// <summary>
    /// An empty activity list writes no bytes for field 34, so an empty list and an absent field
    /// decode alike.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Activity> _activity = new global::System.Collections.Generic.List<Param.Activity>();
    [global::ProtoBuf.ProtoMember(33, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Activity> activity
    {
      get { return _activity; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Fsa> _fsa = new global::System.Collections.Generic.List<Param.Fsa>();
    [global::ProtoBuf.ProtoMember(34, Name=@"fsa", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Fsa> fsa
    {
      get { return _fsa; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Sign> _sign = new global::System.Collections.Generic.List<Param.Sign>();
    [global::ProtoBuf.ProtoMember(35, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Sign> sign
    {
      get { return _sign; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Share> _share = new global::System.Collections.Generic.List<Param.Share>();
    [global::ProtoBuf.ProtoMember(36, Name=@"share", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Share> share
    {
      get { return _share; }
    }
  
    /// <summary>
    /// Holds the same Item type as the item list at field 12, but under field 37, so a serialized
    /// Param can carry two independent Item lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Item> _card = new global::System.Collections.Generic.List<Param.Item>();
    [global::ProtoBuf.ProtoMember(37, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Item> card
    {
      get { return _card; }
    }
  
    /// <summary>
    /// CardCost rows live apart from the card list; matching a cost to a card, if done, happens
    /// outside this contract.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.CardCost> _card_cost = new global::System.Collections.Generic.List<Param.CardCost>();
    [global::ProtoBuf.ProtoMember(38, Name=@"card_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.CardCost> card_cost
    {
      get { return _card_cost; }
    }
  
    /// <summary>
    /// formula, formula_material, formula_jewel and formula_badge are separate lists with their own
    /// element types, at fields 39, 50, 57 and 58.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Formula> _formula = new global::System.Collections.Generic.List<Param.Formula>();
    [global::ProtoBuf.ProtoMember(39, Name=@"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Formula> formula
    {
      get { return _formula; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Cardbag> _cardbag = new global::System.Collections.Generic.List<Param.Cardbag>();
    [global::ProtoBuf.ProtoMember(40, Name=@"cardbag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Cardbag> cardbag
    {
      get { return _cardbag; }
    }
  
    /// <summary>
    /// ItemVar rows at field 41 have their own contract, separate from Item and ItemType.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.ItemVar> _item_var = new global::System.Collections.Generic.List<Param.ItemVar>();
    [global::ProtoBuf.ProtoMember(41, Name=@"item_var", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.ItemVar> item_var
    {
      get { return _item_var; }
    }
  
    /// <summary>
    /// guide_type and guide_table, at fields 42 and 43, are distinct lists with distinct element
    /// types.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.GuideType> _guide_type = new global::System.Collections.Generic.List<Param.GuideType>();
    [global::ProtoBuf.ProtoMember(42, Name=@"guide_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.GuideType> guide_type
    {
      get { return _guide_type; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.GuideTable> _guide_table = new global::System.Collections.Generic.List<Param.GuideTable>();
    [global::ProtoBuf.ProtoMember(43, Name=@"guide_table", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.GuideTable> guide_table
    {
      get { return _guide_table; }
    }
  
    /// <summary>
    /// Each TipsTable row is one nested message; the list itself adds nothing to the wire except a
    /// tag and length per row.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.TipsTable> _tips_table = new global::System.Collections.Generic.List<Param.TipsTable>();
    [global::ProtoBuf.ProtoMember(44, Name=@"tips_table", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.TipsTable> tips_table
    {
      get { return _tips_table; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.TimeAward> _time_award = new global::System.Collections.Generic.List<Param.TimeAward>();
    [global::ProtoBuf.ProtoMember(45, Name=@"time_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.TimeAward> time_award
    {
      get { return _time_award; }
    }
  
    /// <summary>
    /// yuanyang_open, yuanyang_gcity and yuanyang_compete, at fields 46, 51 and 55, share a name
    /// prefix but have unrelated element types here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.YuanyangOpen> _yuanyang_open = new global::System.Collections.Generic.List<Param.YuanyangOpen>();
    [global::ProtoBuf.ProtoMember(46, Name=@"yuanyang_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.YuanyangOpen> yuanyang_open
    {
      get { return _yuanyang_open; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.LevelAward> _level_award = new global::System.Collections.Generic.List<Param.LevelAward>();
    [global::ProtoBuf.ProtoMember(47, Name=@"level_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.LevelAward> level_award
    {
      get { return _level_award; }
    }
  
    /// <summary>
    /// ItemType rows at field 48 form one more independent list; editing it affects only the rows
    /// encoded under that number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.ItemType> _item_type = new global::System.Collections.Generic.List<Param.ItemType>();
    [global::ProtoBuf.ProtoMember(48, Name=@"item_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.ItemType> item_type
    {
      get { return _item_type; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.StockClass> _stock_class = new global::System.Collections.Generic.List<Param.StockClass>();
    [global::ProtoBuf.ProtoMember(49, Name=@"stock_class", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.StockClass> stock_class
    {
      get { return _stock_class; }
    }
  
    /// <summary>
    /// Encoded under field 50 with its own FormulaMaterial contract, apart from the Formula rows in
    /// field 39.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.FormulaMaterial> _formula_material = new global::System.Collections.Generic.List<Param.FormulaMaterial>();
    [global::ProtoBuf.ProtoMember(50, Name=@"formula_material", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.FormulaMaterial> formula_material
    {
      get { return _formula_material; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.YuanyangGcity> _yuanyang_gcity = new global::System.Collections.Generic.List<Param.YuanyangGcity>();
    [global::ProtoBuf.ProtoMember(51, Name=@"yuanyang_gcity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.YuanyangGcity> yuanyang_gcity
    {
      get { return _yuanyang_gcity; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Diaobao> _diaobao = new global::System.Collections.Generic.List<Param.Diaobao>();
    [global::ProtoBuf.ProtoMember(52, Name=@"diaobao", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Diaobao> diaobao
    {
      get { return _diaobao; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.InvitecodeAward> _invitecode_award = new global::System.Collections.Generic.List<Param.InvitecodeAward>();
    [global::ProtoBuf.ProtoMember(53, Name=@"invitecode_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.InvitecodeAward> invitecode_award
    {
      get { return _invitecode_award; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.FriendAward> _friend_award = new global::System.Collections.Generic.List<Param.FriendAward>();
    [global::ProtoBuf.ProtoMember(54, Name=@"friend_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.FriendAward> friend_award
    {
      get { return _friend_award; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.YuanyangCompete> _yuanyang_compete = new global::System.Collections.Generic.List<Param.YuanyangCompete>();
    [global::ProtoBuf.ProtoMember(55, Name=@"yuanyang_compete", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.YuanyangCompete> yuanyang_compete
    {
      get { return _yuanyang_compete; }
    }
  
    /// <summary>
    /// CompeteCost rows at field 56 are not nested inside the yuanyang_compete rows; each list
    /// stands alone in the message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.CompeteCost> _compete_cost = new global::System.Collections.Generic.List<Param.CompeteCost>();
    [global::ProtoBuf.ProtoMember(56, Name=@"compete_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.CompeteCost> compete_cost
    {
      get { return _compete_cost; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.FormulaJewel> _formula_jewel = new global::System.Collections.Generic.List<Param.FormulaJewel>();
    [global::ProtoBuf.ProtoMember(57, Name=@"formula_jewel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.FormulaJewel> formula_jewel
    {
      get { return _formula_jewel; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.FormulaBadge> _formula_badge = new global::System.Collections.Generic.List<Param.FormulaBadge>();
    [global::ProtoBuf.ProtoMember(58, Name=@"formula_badge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.FormulaBadge> formula_badge
    {
      get { return _formula_badge; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Upcapacity> _upcapacity = new global::System.Collections.Generic.List<Param.Upcapacity>();
    [global::ProtoBuf.ProtoMember(59, Name=@"upcapacity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Upcapacity> upcapacity
    {
      get { return _upcapacity; }
    }
  
    /// <summary>
    /// tt_point and tt_diamond, at fields 60 and 61, are separate lists with separate element
    /// types.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.TtPoint> _tt_point = new global::System.Collections.Generic.List<Param.TtPoint>();
    [global::ProtoBuf.ProtoMember(60, Name=@"tt_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.TtPoint> tt_point
    {
      get { return _tt_point; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.TtDiamond> _tt_diamond = new global::System.Collections.Generic.List<Param.TtDiamond>();
    [global::ProtoBuf.ProtoMember(61, Name=@"tt_diamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.TtDiamond> tt_diamond
    {
      get { return _tt_diamond; }
    }
  
    /// <summary>
    /// title_task sits at field 62, apart from the other Task lists at 24 to 27, yet decodes with
    /// the same Task contract.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Task> _title_task = new global::System.Collections.Generic.List<Param.Task>();
    [global::ProtoBuf.ProtoMember(62, Name=@"title_task", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Task> title_task
    {
      get { return _title_task; }
    }
  
    /// <summary>
    /// Title rows at field 63 have their own contract, separate from the Task rows in title_task.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.Title> _title = new global::System.Collections.Generic.List<Param.Title>();
    [global::ProtoBuf.ProtoMember(63, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Title> title
    {
      get { return _title; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.KungfuGuide> _kungfu_guide = new global::System.Collections.Generic.List<Param.KungfuGuide>();
    [global::ProtoBuf.ProtoMember(64, Name=@"kungfu_guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.KungfuGuide> kungfu_guide
    {
      get { return _kungfu_guide; }
    }
  
    /// <summary>
    /// captain_combo at field 65 and captain_combo_add at field 68 are separate lists; filling one
    /// leaves the other untouched.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.CaptainCombo> _captain_combo = new global::System.Collections.Generic.List<Param.CaptainCombo>();
    [global::ProtoBuf.ProtoMember(65, Name=@"captain_combo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.CaptainCombo> captain_combo
    {
      get { return _captain_combo; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.LostType> _lost_type = new global::System.Collections.Generic.List<Param.LostType>();
    [global::ProtoBuf.ProtoMember(66, Name=@"lost_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.LostType> lost_type
    {
      get { return _lost_type; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.KungfuType> _kungfu_type = new global::System.Collections.Generic.List<Param.KungfuType>();
    [global::ProtoBuf.ProtoMember(67, Name=@"kungfu_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.KungfuType> kungfu_type
    {
      get { return _kungfu_type; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.CaptainComboAdd> _captain_combo_add = new global::System.Collections.Generic.List<Param.CaptainComboAdd>();
    [global::ProtoBuf.ProtoMember(68, Name=@"captain_combo_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.CaptainComboAdd> captain_combo_add
    {
      get { return _captain_combo_add; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Resolve> _resolve = new global::System.Collections.Generic.List<Param.Resolve>();
    [global::ProtoBuf.ProtoMember(69, Name=@"resolve", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Resolve> resolve
    {
      get { return _resolve; }
    }
  
    /// <summary>
    /// fuse_tab and fuse, at fields 70 and 71, each decode into their own list and element type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.FuseTab> _fuse_tab = new global::System.Collections.Generic.List<Param.FuseTab>();
    [global::ProtoBuf.ProtoMember(70, Name=@"fuse_tab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.FuseTab> fuse_tab
    {
      get { return _fuse_tab; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Fuse> _fuse = new global::System.Collections.Generic.List<Param.Fuse>();
    [global::ProtoBuf.ProtoMember(71, Name=@"fuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Fuse> fuse
    {
      get { return _fuse; }
    }
  
    /// <summary>
    /// taozhuang_effect at field 72 and taozhuang at field 73 are filled independently of each
    /// other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.TaozhuangEffect> _taozhuang_effect = new global::System.Collections.Generic.List<Param.TaozhuangEffect>();
    [global::ProtoBuf.ProtoMember(72, Name=@"taozhuang_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.TaozhuangEffect> taozhuang_effect
    {
      get { return _taozhuang_effect; }
    }
  
    private readonly global::System.Collections.Generic.List<Param.Taozhuang> _taozhuang = new global::System.Collections.Generic.List<Param.Taozhuang>();
    [global::ProtoBuf.ProtoMember(73, Name=@"taozhuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.Taozhuang> taozhuang
    {
      get { return _taozhuang; }
    }
  
    /// <summary>
    /// zhengba_group at field 74 and zhengba_final at field 75 close the numbering; a new list
    /// would take 76.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.ZhengbaGroup> _zhengba_group = new global::System.Collections.Generic.List<Param.ZhengbaGroup>();
    [global::ProtoBuf.ProtoMember(74, Name=@"zhengba_group", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.ZhengbaGroup> zhengba_group
    {
      get { return _zhengba_group; }
    }
  
    /// <summary>
    /// The highest field number here: (75 &lt;&lt; 3) | 2 is 602, written as the two-byte varint
    /// 0xDA 0x04 before each row.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Param.ZhengbaFinal> _zhengba_final = new global::System.Collections.Generic.List<Param.ZhengbaFinal>();
    [global::ProtoBuf.ProtoMember(75, Name=@"zhengba_final", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Param.ZhengbaFinal> zhengba_final
    {
      get { return _zhengba_final; }
    }
  
    /// <summary>
    /// Holds fields read from the wire that match no member number of Param. It stays null until
    /// protobuf-net requests it with createIfMissing set, and its contents are written back when
    /// the Param is serialized, so data from a newer schema survives a read and write through this
    /// class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so the method is reachable only through IExtensible. Passing the
    /// field by ref lets the Extensible helper create and store the object on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Camp")]
    public partial class Camp : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Starts as an empty string, matching the DefaultValue below. With IsRequired false,
      /// protobuf-net skips writing the name while it equals that default, and a message without
      /// field 2 leaves it empty, so a Camp with an empty name and id 0 writes nothing for either
      /// member.
      /// </summary>
      private string _name = "";
      /// <summary>
      /// Declared before id yet numbered 2; the attribute number, not member order, decides which
      /// wire field feeds this property.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
    
      /// <summary>
      /// Defaults to 0, the value named by DefaultValue, so an id of 0 is not written and reads
      /// back the same whether it was sent or omitted; readers cannot tell the two apart.
      /// </summary>
      private int _id;
      /// <summary>
      /// TwosComplement writes a plain varint: id 150 becomes tag 0x08 then 0x96 0x01, while any
      /// negative id is sign-extended to 64 bits and takes ten bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    
      /// <summary>
      /// Created with the Camp and never replaced, so it is empty rather than null when no field 3
      /// arrives; reading into a Camp that already has entries adds to them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _init_scene_pos = new global::System.Collections.Generic.List<int>();
      /// <summary>
      /// Packed puts all ints in one length-delimited block under a single tag instead of one tag
      /// per element. For values 1, 2 and 3 the bytes are 0x1A, a length of 3, then 0x01 0x02 0x03.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"init_scene_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public global::System.Collections.Generic.List<int> init_scene_pos
      {
        // Returns the same list on each call, so callers fill or clear positions in place.
        get { return _init_scene_pos; }
      }
    
      /// <summary>
      /// Camp keeps its own store of unknown fields, separate from Param's, so unrecognised members
      /// inside each camp row survive a round trip independently of the outer message.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Same lazy creation as in Param, applied to this row's own field.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"City")]
    public partial class City : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// As in Camp, the name starts empty and is left out of the output while it stays empty.
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
    
      /// <summary>
      /// Field 1 varint id; 0 is the default and is not written, so absent and zero read back
      /// alike.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    
      /// <summary>
      /// Field 3 string, empty by default and skipped on write while still empty, so an absent
      /// field and an empty value read back the same.
      /// </summary>
      private string _bgresid = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bgresid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string bgresid
      {
        get { return _bgresid; }
        set { _bgresid = value; }
      }
    
      /// <summary>
      /// Field 4 follows the same empty-default rule as bgresid; the two strings are set and read
      /// independently.
      /// </summary>
      private string _resid = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string resid
      {
        get { return _resid; }
        set { _resid = value; }
      }
    
      private readonly global::System.Collections.Generic.List<int> _px_pos = new global::System.Collections.Generic.List<int>();
  
      private readonly global::System.Collections.Generic.List<int> _pos = new global::System.Collections.Generic.List<int>();
  
      private string _intro = "";
    
      /// <summary>
      /// Only true changes the output: false equals the default and is skipped, while true is
      /// written as tag 0x28 followed by the byte 0x01.
      /// </summary>
      private bool _is_main;
      /// <summary>
      /// DataFormat.Default for a bool encodes it as a one-byte varint under field 5.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_main", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool is_main
      {
        get { return _is_main; }
        set { _is_main = value; }
      }

      private int _is_entry;
    
      private int _campid;
    
      private int _main_task;
    
      private global::ProtoBuf.IExtension extensionObject;
    }
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
