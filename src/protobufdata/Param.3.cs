/*
 * Declares protobuf-net message contracts nested in Param, each a plain mutable record whose
 * public properties map one-to-one onto numbered protobuf fields. The attributes alone drive
 * serialization: the ProtoMember number fixes the wire tag, TwosComplement writes ints as plain
 * varints, Default writes strings as length-prefixed UTF-8, and Packed folds a repeated int list
 * into one block. Scalar members carry a DefaultValue, so a value equal to it is normally left off
 * the wire, and a reader then keeps the field initializer. Collections are get-only lists the
 * serializer fills in place, and each nested class keeps an extension object so unknown fields
 * survive a read-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace protobufdata
{
  public partial class Param : IExtensible
  {
    public partial class Cardbag : IExtensible
    {
      /// <summary>
      /// Wire field 4 of Cardbag, encoded as a varint; because the default is zero, a zero itemsn
      /// is normally not written at all and reads back as zero.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name = @"itemsn", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int itemsn
      {
        get { return _itemsn; }
        set { _itemsn = value; }
      }

      /// <summary>
      /// Wire field 5; its key byte is (5 &lt;&lt; 3) | 0 = 0x28, and a value such as 300 follows
      /// as the two varint bytes 0xAC 0x02.
      /// </summary>
      [ProtoMember(5, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int num
      {
        get { return _num; }
        set { _num = value; }
      }

      /// <summary>
      /// Explicit IExtensible hook used by protobuf-net to stash fields whose numbers this contract
      /// does not declare; passing the field by ref lets the helper create the store lazily when
      /// createIfMissing is true and assign it back, so a message with no unknown fields never
      /// allocates one. Every class below repeats this pattern.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message pairing a name with a repeated list of ItemCount entries; it has no numeric fields
    /// of its own.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ItemVar")]
    public class ItemVar : IExtensible
    {
      /// <summary>
      /// Initialised to an empty string rather than null, so an instance built by the parameterless
      /// constructor or read from data without field 1 still returns "" from name.
      /// </summary>
      private string _name = "";

      /// <summary>
      /// Readonly so the list instance is fixed for the object's lifetime; the serializer adds to
      /// it through the getter instead of replacing it.
      /// </summary>
      private readonly List<ItemCount> _item = new List<ItemCount>();

      private IExtension extensionObject;

      public ItemVar()
      {
      }

      /// <summary>
      /// String field 1 written as length-prefixed UTF-8; an empty name matches the DefaultValue
      /// and is normally omitted.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }

      /// <summary>
      /// Repeated field 2, not packed, so each ItemCount gets its own key and length prefix;
      /// deserializing into an existing instance appends to the current contents, following
      /// protobuf merge rules for repeated fields.
      /// </summary>
      [ProtoMember(2, Name = @"item", DataFormat = DataFormat.Default)]
      public List<ItemCount> item => _item;

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Minimal id and name record; both fields fall back to 0 and "" when absent from the data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuideType")]
    public class GuideType : IExtensible
    {
      private int _id;
      private string _name = "";
      private IExtension extensionObject;

      public GuideType()
      {
      }

      /// <summary>
      /// Field 1 as a varint; a negative id is still accepted but TwosComplement writes it as the
      /// full ten-byte varint.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row of six scalar fields numbered 1 to 6 in declaration order, mixing varint ints with UTF-8
    /// strings.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuideTable")]
    public class GuideTable : IExtensible
    {
      private int _id;
      private int _type;
      /// <summary>
      /// Both string fields start as "" so reading data that omits fields 3 or 5 never leaves them
      /// null.
      /// </summary>
      private string _content = "";
      private int _btn;
      private string _jump = "";
      private int _order;
      private IExtension extensionObject;

      public GuideTable()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }

      [ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string content
      {
        get { return _content; }
        set { _content = value; }
      }

      /// <summary>
      /// Varint field 4; there is no range check, so any int round-trips unchanged.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name = @"btn", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int btn
      {
        get { return _btn; }
        set { _btn = value; }
      }

      [ProtoMember(5, IsRequired = false, Name = @"jump", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string jump
      {
        get { return _jump; }
        set { _jump = value; }
      }

      /// <summary>
      /// Field 6, the highest number in this contract; renumbering any field here would make
      /// existing encoded data decode into the wrong members.
      /// </summary>
      [ProtoMember(6, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int order
      {
        get { return _order; }
        set { _order = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fields are declared in a different order from their wire numbers: text is declared second
    /// but is field 3, and type is field 2; only the ProtoMember number matters for encoding.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TipsTable")]
    public class TipsTable : IExtensible
    {
      private int _id;
      private string _text = "";
      private int _type;

      /// <summary>
      /// Set only through campid, which is wire field 4.
      /// </summary>
      private int _campid;
      private IExtension extensionObject;

      public TipsTable()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// Varint field 2, encoded ahead of text because protobuf-net writes fields in ascending
      /// number order.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }

      /// <summary>
      /// Length-prefixed UTF-8 field 3; for an ASCII text of 5 characters the encoding is the key
      /// 0x1A, a length byte 0x05, then the 5 bytes.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name = @"text", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string text
      {
        get { return _text; }
        set { _text = value; }
      }

      [ProtoMember(4, IsRequired = false, Name = @"campid", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int campid
      {
        get { return _campid; }
        set { _campid = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Four int fields numbered 1 to 4, all varints with zero defaults, so an all-zero instance
    /// serializes to an empty message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TimeAward")]
    public class TimeAward : IExtensible
    {
      private int _id;
      private int _time;
      private int _currency;
      private int _value;
      private IExtension extensionObject;

      public TimeAward()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// Plain int with no unit conversion in this code; whatever the caller stores is what is
      /// written and read back.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int time
      {
        get { return _time; }
        set { _time = value; }
      }

      [ProtoMember(3, IsRequired = false, Name = @"currency", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int currency
      {
        get { return _currency; }
        set { _currency = value; }
      }

      /// <summary>
      /// Inside the setter, value is the implicit setter parameter, not this property, so _value
      /// receives the assigned number without recursing; renaming the property would not change
      /// that.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int value
      {
        get { return _value; }
        set { _value = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds two independent repeated int lists alongside id and campid; nothing in the class ties
    /// the count of starttime entries to endtime entries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"YuanyangOpen")]
    public class YuanyangOpen : IExtensible
    {
      private int _id;
      private int _campid;
      /// <summary>
      /// Both lists are created once and exposed through getter-only properties, so callers change
      /// their contents rather than swapping the lists.
      /// </summary>
      private readonly List<int> _starttime = new List<int>();

      private readonly List<int> _endtime = new List<int>();

      private IExtension extensionObject;

      public YuanyangOpen()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// Varint field 2 with zero default, like the other scalar ints here.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name = @"campid", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int campid
      {
        get { return _campid; }
        set { _campid = value; }
      }

      /// <summary>
      /// Packed repeated field 3: all values share one key (3 &lt;&lt; 3) | 2 = 0x1A and one length
      /// prefix, so [1, 2] is written as 0x1A 0x02 0x01 0x02; an empty list writes nothing.
      /// </summary>
      [ProtoMember(3, Name = @"starttime", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> starttime => _starttime;

      /// <summary>
      /// Separate packed field 4; pairing an endtime with a starttime by index is left to the
      /// caller.
      /// </summary>
      [ProtoMember(4, Name = @"endtime", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> endtime => _endtime;

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Largest contract here, nine fields; the repeated item list sits at field 5 between scalar
    /// fields 4 and 6.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LevelAward")]
    public class LevelAward : IExtensible
    {
      private int _id;
      private int _level;
      private int _money;
      private int _feiqian;
      /// <summary>
      /// Readonly list exposed as item (field 5); it is never null, even when the data carries no
      /// items.
      /// </summary>
      private readonly List<ItemCount> _item = new List<ItemCount>();

      private int _pearl;
      private int _shell;
      private int _sell_num;
      private int _fb_num;
      private IExtension extensionObject;

      public LevelAward()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }

      [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }

      [ProtoMember(4, IsRequired = false, Name = @"feiqian", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int feiqian
      {
        get { return _feiqian; }
        set { _feiqian = value; }
      }

      /// <summary>
      /// Repeated, not packed, because packing applies only to scalar types; each ItemCount is
      /// written under its own key.
      /// </summary>
      [ProtoMember(5, Name = @"item", DataFormat = DataFormat.Default)]
      public List<ItemCount> item => _item;

      [ProtoMember(6, IsRequired = false, Name = @"pearl", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int pearl
      {
        get { return _pearl; }
        set { _pearl = value; }
      }

      [ProtoMember(7, IsRequired = false, Name = @"shell", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int shell
      {
        get { return _shell; }
        set { _shell = value; }
      }

      /// <summary>
      /// Field names with underscores are used verbatim as the protobuf field names through the
      /// Name argument.
      /// </summary>
      [ProtoMember(8, IsRequired = false, Name = @"sell_num", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int sell_num
      {
        get { return _sell_num; }
        set { _sell_num = value; }
      }

      [ProtoMember(9, IsRequired = false, Name = @"fb_num", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int fb_num
      {
        get { return _fb_num; }
        set { _fb_num = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same id and name shape as GuideType, stored as a separate message type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ItemType")]
    public class ItemType : IExtensible
    {
      private int _id;
      private string _name = "";
      private IExtension extensionObject;

      public ItemType()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The repeated type list is declared third but carries wire number 4, after order at number 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StockClass")]
    public class StockClass : IExtensible
    {
      private int _id;
      private string _name = "";
      /// <summary>
      /// Backing list for the packed type field; it starts empty and is filled in place during
      /// reading.
      /// </summary>
      private readonly List<int> _type = new List<int>();

      private int _order;
      private IExtension extensionObject;

      public StockClass()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }

      [ProtoMember(3, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int order
      {
        get { return _order; }
        set { _order = value; }
      }

      /// <summary>
      /// Packed repeated field 4; a reader given unpacked entries for the same number still
      /// collects them into this list under standard protobuf parsing rules.
      /// </summary>
      [ProtoMember(4, Name = @"type", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> type => _type;

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a product with a list of ItemCount materials and two int rate fields; no calculation
    /// on the rates happens in this class.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FormulaMaterial")]
    public class FormulaMaterial : IExtensible
    {
      private int _id;
      private int _product;
      private readonly List<ItemCount> _material = new List<ItemCount>();

      private int _succ_rate;
      private int _succ_rate_out;
      private IExtension extensionObject;

      public FormulaMaterial()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"product", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int product
      {
        get { return _product; }
        set { _product = value; }
      }

      /// <summary>
      /// Repeated field 3, one key and length prefix per ItemCount element.
      /// </summary>
      [ProtoMember(3, Name = @"material", DataFormat = DataFormat.Default)]
      public List<ItemCount> material => _material;

      /// <summary>
      /// Stored and serialized as a raw int with no bounds, so values outside any expected rate
      /// range pass through untouched.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name = @"succ_rate", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int succ_rate
      {
        get { return _succ_rate; }
        set { _succ_rate = value; }
      }

      [ProtoMember(5, IsRequired = false, Name = @"succ_rate_out", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int succ_rate_out
      {
        get { return _succ_rate_out; }
        set { _succ_rate_out = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three varint fields with zero defaults; any combination of values is accepted.
    /// </summary>
    [Serializable, ProtoContract(Name = @"YuanyangGcity")]
    public class YuanyangGcity : IExtensible
    {
      private int _id;
      private int _goods;
      private int _gcity;
      private IExtension extensionObject;

      public YuanyangGcity()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"goods", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int goods
      {
        get { return _goods; }
        set { _goods = value; }
      }

      [ProtoMember(3, IsRequired = false, Name = @"gcity", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int gcity
      {
        get { return _gcity; }
        set { _gcity = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The three lists are declared before the scalars, yet af and cd own wire numbers 1 and 2 and
    /// the lists take 3 to 5.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Diaobao")]
    public class Diaobao : IExtensible
    {
      /// <summary>
      /// Each list is readonly and exposed through a getter-only property of the same letter.
      /// </summary>
      private readonly List<int> _b = new List<int>();

      private readonly List<int> _n = new List<int>();

      private readonly List<int> _m = new List<int>();

      private int _af;
      private int _cd;
      private IExtension extensionObject;

      public Diaobao()
      {
      }

      /// <summary>
      /// Varint field 1 with zero default.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name = @"af", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int af
      {
        get { return _af; }
        set { _af = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"cd", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int cd
      {
        get { return _cd; }
        set { _cd = value; }
      }

      /// <summary>
      /// Packed repeated fields 3, 4 and 5 follow; the class places no rule on their relative
      /// lengths.
      /// </summary>
      [ProtoMember(3, Name = @"b", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> b => _b;

      [ProtoMember(4, Name = @"n", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> n => _n;

      [ProtoMember(5, Name = @"m", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> m => _m;

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like the reward shape of LevelAward but with only four fields, the repeated item list being
    /// field 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InvitecodeAward")]
    public class InvitecodeAward : IExtensible
    {
      private int _id;
      private int _money;
      private int _feiqian;
      private readonly List<ItemCount> _item = new List<ItemCount>();

      private IExtension extensionObject;

      public InvitecodeAward()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }

      [ProtoMember(3, IsRequired = false, Name = @"feiqian", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int feiqian
      {
        get { return _feiqian; }
        set { _feiqian = value; }
      }

      /// <summary>
      /// Repeated field 4, each element separately keyed; an empty list writes no bytes for this
      /// field.
      /// </summary>
      [ProtoMember(4, Name = @"item", DataFormat = DataFormat.Default)]
      public List<ItemCount> item => _item;

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Eight fields numbered 1 to 8, the repeated item list at 6 between scalar fields 5 and 7.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendAward")]
    public class FriendAward : IExtensible
    {
      private int _id;
      private int _num;
      private int _level;
      private int _money;
      private int _feiqian;
      private readonly List<ItemCount> _item = new List<ItemCount>();

      private int _pearl;
      /// <summary>
      /// Backing store for vip_exp, wire field 8.
      /// </summary>
      private int _vip_exp;
      private IExtension extensionObject;

      public FriendAward()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int num
      {
        get { return _num; }
        set { _num = value; }
      }

      [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }

      [ProtoMember(4, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }

      [ProtoMember(5, IsRequired = false, Name = @"feiqian", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int feiqian
      {
        get { return _feiqian; }
        set { _feiqian = value; }
      }

      [ProtoMember(6, Name = @"item", DataFormat = DataFormat.Default)]
      public List<ItemCount> item => _item;

      [ProtoMember(7, IsRequired = false, Name = @"pearl", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int pearl
      {
        get { return _pearl; }
        set { _pearl = value; }
      }

      [ProtoMember(8, IsRequired = false, Name = @"vip_exp", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int vip_exp
      {
        get { return _vip_exp; }
        set { _vip_exp = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines a scalar id, a packed starttime list and a scalar interval; nothing here derives
    /// one from another.
    /// </summary>
    [Serializable, ProtoContract(Name = @"YuanyangCompete")]
    public class YuanyangCompete : IExtensible
    {
      private int _id;
      private readonly List<int> _starttime = new List<int>();

      private int _interval;
      private IExtension extensionObject;

      public YuanyangCompete()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// Packed field 2; a list [10, 20, 30] encodes as key 0x12, length 0x03, then 0x0A 0x14 0x1E.
      /// </summary>
      [ProtoMember(2, Name = @"starttime", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> starttime => _starttime;

      /// <summary>
      /// Varint field 3; the class does not reject zero or negative values.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name = @"interval", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int interval
      {
        get { return _interval; }
        set { _interval = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two-field id and cost record; both default to zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CompeteCost")]
    public class CompeteCost : IExtensible
    {
      private int _id;
      private int _cost;
      private IExtension extensionObject;

      public CompeteCost()
      {
      }

      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int cost
      {
        get { return _cost; }
        set { _cost = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"FormulaJewel")]
    public partial class FormulaJewel : IExtensible
    {
      /// <summary>
      /// FormulaJewel is declared partial, so these fields may be reached from any part of the
      /// class; _material, like the other lists, is readonly and created empty.
      /// </summary>
      private int _id;
      private readonly List<ItemCount> _material = new List<ItemCount>();

      private int _campid;
      private int _product;
      private IExtension extensionObject;

      public FormulaJewel()
      {
      }

      /// <summary>
      /// Wire field 1 as a varint with zero default.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    }
  }
}
