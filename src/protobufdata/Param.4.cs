/*
 * Defines protobuf-net message contracts nested inside Param. Each contract holds ids, names,
 * quality levels, stat bonuses, integer lists and lists of ItemCount entries. The serializer reads
 * and writes each property by its ProtoMember field number, so the property names play no part on
 * the wire. Scalars start at 0, false or an empty string, and a value equal to its DefaultValue is
 * left out of the output. Repeated members are get-only lists that the serializer fills in place.
 * Each type routes unknown fields into its extensionObject so they survive a read-then-write round
 * trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace protobufdata
{
  public partial class Param : IExtensible
  {
    public partial class FormulaJewel : IExtensible
    {

      /// <summary>
      /// Field 2 is encoded as a varint. A campid of 0 equals the DefaultValue and is not written,
      /// so after a round trip a reader cannot tell 0 apart from a field that was never set.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name = @"campid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int campid
      {
        get { return _campid; }
        set { _campid = value; }
      }
      /// <summary>
      /// This field follows the same varint and default rules as campid but is stored under field
      /// 3. The numbers 2, 3 and 4 must stay stable, or data already serialized will decode into
      /// the wrong members.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name = @"product", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int product
      {
        get { return _product; }
        set { _product = value; }
      }
      /// <summary>
      /// There is no setter, so the serializer appends decoded ItemCount entries to the list this
      /// getter returns. Merging a message into an instance that already has entries adds to them
      /// instead of replacing them.
      /// </summary>
      [ProtoMember(4, Name = @"material", DataFormat = DataFormat.Default)]
      public List<Param.ItemCount> material
      {
        get { return _material; }
      }

      /// <summary>
      /// This gives protobuf-net the storage for fields this contract does not declare.
      /// Extensible.GetExtensionObject creates that storage on first use only when createIfMissing
      /// is true.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"FormulaBadge")]
    public partial class FormulaBadge : IExtensible
    {
      /// <summary>
      /// protobuf-net creates instances through this constructor, so the field initializers below
      /// have run before any field is read.
      /// </summary>
      public FormulaBadge() { }

      private int _id;
      /// <summary>
      /// Field 1 with wire type 0 gives the one-byte key (1 &lt;&lt; 3) | 0 = 8, followed by the
      /// varint value.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private int _campid;
      [ProtoMember(2, IsRequired = false, Name = @"campid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int campid
      {
        get { return _campid; }
        set { _campid = value; }
      }
      private int _product;
      [ProtoMember(3, IsRequired = false, Name = @"product", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int product
      {
        get { return _product; }
        set { _product = value; }
      }
      /// <summary>
      /// Being readonly keeps the reference fixed for the life of the object. The initializer means
      /// material is a usable, empty list even when field 4 is absent from the input.
      /// </summary>
      private readonly List<Param.ItemCount> _material = new List<Param.ItemCount>();
      [ProtoMember(4, Name = @"material", DataFormat = DataFormat.Default)]
      public List<Param.ItemCount> material
      {
        get { return _material; }
      }

      private int _type;
      /// <summary>
      /// The type and value fields (5 and 6) are plain varints. Nothing here links or validates
      /// them against each other.
      /// </summary>
      [ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      private int _value;
      [ProtoMember(6, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int value
      {
        get { return _value; }
        set { _value = value; }
      }
      /// <summary>
      /// Starting at string.Empty means a message without field 7 reads back as "" rather than
      /// null. The setter still lets a caller assign null.
      /// </summary>
      private string _intro = string.Empty;
      [ProtoMember(7, IsRequired = false, Name = @"intro", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string intro
      {
        get { return _intro; }
        set { _intro = value; }
      }

      /// <summary>
      /// This stays null until a read meets an unknown field or GetExtensionObject is called with
      /// createIfMissing set to true.
      /// </summary>
      private IExtension extensionObject;
      /// <summary>
      /// This uses the same lazy extension hook as FormulaJewel, bound to this instance's own
      /// extensionObject.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"Upcapacity")]
    public partial class Upcapacity : IExtensible
    {
      /// <summary>
      /// The parameterless constructor lets protobuf-net build the object and run the initializers
      /// for up_name, intro, material and item.
      /// </summary>
      public Upcapacity() { }

      private int _id;
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private int _captainsn;
      /// <summary>
      /// captainsn is field 2, an ordinary varint that is omitted when it is 0.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name = @"captainsn", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int captainsn
      {
        get { return _captainsn; }
        set { _captainsn = value; }
      }
      private int _old_capacity;
      /// <summary>
      /// old_capacity (field 3) and up_capacity (field 5) are independent integers. The contract
      /// does not compute or check any relation between them.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name = @"old_capacity", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int old_capacity
      {
        get { return _old_capacity; }
        set { _old_capacity = value; }
      }
      private string _up_name = string.Empty;
      /// <summary>
      /// up_name is field 4 with wire type 2, so its key byte is (4 &lt;&lt; 3) | 2 = 34, followed
      /// by a length and the UTF-8 bytes. An empty string matches the default and is skipped.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name = @"up_name", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string up_name
      {
        get { return _up_name; }
        set { _up_name = value; }
      }
      private int _up_capacity;
      [ProtoMember(5, IsRequired = false, Name = @"up_capacity", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int up_capacity
      {
        get { return _up_capacity; }
        set { _up_capacity = value; }
      }
      private int _up_quality;
      /// <summary>
      /// up_quality is field 6, a varint that defaults to 0.
      /// </summary>
      [ProtoMember(6, IsRequired = false, Name = @"up_quality", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int up_quality
      {
        get { return _up_quality; }
        set { _up_quality = value; }
      }
      private int _price;
      /// <summary>
      /// price is field 7 and defaults to 0. A price of 0 is therefore not written at all.
      /// </summary>
      [ProtoMember(7, IsRequired = false, Name = @"price", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int price
      {
        get { return _price; }
        set { _price = value; }
      }
      private readonly List<Param.ItemCount> _material = new List<Param.ItemCount>();
      /// <summary>
      /// This material list is stored under field 8, unlike FormulaBadge, where material is field
      /// 4. Each class keeps its own numbering.
      /// </summary>
      [ProtoMember(8, Name = @"material", DataFormat = DataFormat.Default)]
      public List<Param.ItemCount> material
      {
        get { return _material; }
      }

      private int _life_add;
      /// <summary>
      /// TwosComplement sign-extends negative ints to 64 bits. A life_add of -1 therefore costs 10
      /// bytes on the wire, while 1 costs only 1 byte.
      /// </summary>
      [ProtoMember(9, IsRequired = false, Name = @"life_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int life_add
      {
        get { return _life_add; }
        set { _life_add = value; }
      }
      private int _attack_add;
      /// <summary>
      /// attack_add is field 10. Its key byte (10 &lt;&lt; 3) | 0 = 80 still fits in one byte.
      /// </summary>
      [ProtoMember(10, IsRequired = false, Name = @"attack_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int attack_add
      {
        get { return _attack_add; }
        set { _attack_add = value; }
      }
      private int _defense_add;
      /// <summary>
      /// defense_add is field 11 and follows the same varint and default-omission rules as the
      /// other bonus fields.
      /// </summary>
      [ProtoMember(11, IsRequired = false, Name = @"defense_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int defense_add
      {
        get { return _defense_add; }
        set { _defense_add = value; }
      }
      private int _a_spd_add;
      /// <summary>
      /// a_spd_add is field 12, a varint that is omitted when it is 0.
      /// </summary>
      [ProtoMember(12, IsRequired = false, Name = @"a_spd_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int a_spd_add
      {
        get { return _a_spd_add; }
        set { _a_spd_add = value; }
      }
      /// <summary>
      /// item is a second ItemCount list, separate from material and stored under field 13. Entries
      /// are appended during reads, and an absent field leaves the list empty.
      /// </summary>
      private readonly List<Param.ItemCount> _item = new List<Param.ItemCount>();
      [ProtoMember(13, Name = @"item", DataFormat = DataFormat.Default)]
      public List<Param.ItemCount> item
      {
        get { return _item; }
      }

      private string _intro = string.Empty;
      /// <summary>
      /// intro is field 14 with wire type 2, giving the key (14 &lt;&lt; 3) | 2 = 114, which is
      /// still a single byte.
      /// </summary>
      [ProtoMember(14, IsRequired = false, Name = @"intro", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string intro
      {
        get { return _intro; }
        set { _intro = value; }
      }

      /// <summary>
      /// Unknown fields read from the input are kept here and written back out when this Upcapacity
      /// is serialized again.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"TtPoint")]
    public partial class TtPoint : IExtensible
    {
      /// <summary>
      /// This constructor is needed so the serializer can create the object with its name and three
      /// lists already initialized.
      /// </summary>
      public TtPoint() { }

      private int _id;
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name = string.Empty;
      /// <summary>
      /// name is field 2. It starts as "" and is written only when it holds something other than
      /// the empty string.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _quality;
      /// <summary>
      /// quality is field 3, a plain varint that defaults to 0.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
      private readonly List<int> _point = new List<int>();
      /// <summary>
      /// Packed storage writes the key once, then a length, then the varints back to back. For
      /// point = [1, 300], the bytes are key 34, length 3, then 01 AC 02.
      /// </summary>
      [ProtoMember(4, Name = @"point", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> point
      {
        get { return _point; }
      }

      private readonly List<Param.ItemCount> _win_item = new List<Param.ItemCount>();
      /// <summary>
      /// Nested messages cannot be packed. Each ItemCount in win_item is written as its own
      /// length-delimited field 5 record.
      /// </summary>
      [ProtoMember(5, Name = @"win_item", DataFormat = DataFormat.Default)]
      public List<Param.ItemCount> win_item
      {
        get { return _win_item; }
      }

      private readonly List<Param.ItemCount> _season_item = new List<Param.ItemCount>();
      /// <summary>
      /// season_item uses field 6 with the same per-entry encoding as win_item. The two lists are
      /// filled independently during a read.
      /// </summary>
      [ProtoMember(6, Name = @"season_item", DataFormat = DataFormat.Default)]
      public List<Param.ItemCount> season_item
      {
        get { return _season_item; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"TtDiamond")]
    public partial class TtDiamond : IExtensible
    {
      /// <summary>
      /// The constructor runs the initializers, so both rank and season_item exist before
      /// deserialization adds to them.
      /// </summary>
      public TtDiamond() { }

      private readonly List<int> _rank = new List<int>();
      /// <summary>
      /// rank is packed under field 1, so its key is (1 &lt;&lt; 3) | 2 = 10. Values are kept in
      /// wire order, and duplicates are kept as they are.
      /// </summary>
      [ProtoMember(1, Name = @"rank", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> rank
      {
        get { return _rank; }
      }

      private readonly List<Param.ItemCount> _season_item = new List<Param.ItemCount>();
      /// <summary>
      /// season_item in TtDiamond is field 2 here, while it is field 6 in TtPoint. The numbers are
      /// local to each message.
      /// </summary>
      [ProtoMember(2, Name = @"season_item", DataFormat = DataFormat.Default)]
      public List<Param.ItemCount> season_item
      {
        get { return _season_item; }
      }

      private IExtension extensionObject;
      /// <summary>
      /// Unknown fields for TtDiamond land in its own extensionObject.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"Title")]
    public partial class Title : IExtensible
    {
      /// <summary>
      /// The parameterless constructor lets the initializers for the four strings and the param
      /// list run before fields are read.
      /// </summary>
      public Title() { }

      private int _id;
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name = string.Empty;
      /// <summary>
      /// name and abbr (fields 2 and 3) are separate strings. Neither is derived from the other.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private string _abbr = string.Empty;
      [ProtoMember(3, IsRequired = false, Name = @"abbr", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string abbr
      {
        get { return _abbr; }
        set { _abbr = value; }
      }
      private int _quality;
      [ProtoMember(4, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
      private readonly List<int> _param = new List<int>();
      /// <summary>
      /// param is a packed int list under field 5. Its element count and meaning are not fixed by
      /// this contract, so any number of entries round-trips.
      /// </summary>
      [ProtoMember(5, Name = @"param", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> param
      {
        get { return _param; }
      }

      private int _price;
      [ProtoMember(6, IsRequired = false, Name = @"price", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int price
      {
        get { return _price; }
        set { _price = value; }
      }
      private int _xunbao;
      /// <summary>
      /// xunbao is field 7, a varint that defaults to 0.
      /// </summary>
      [ProtoMember(7, IsRequired = false, Name = @"xunbao", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int xunbao
      {
        get { return _xunbao; }
        set { _xunbao = value; }
      }
      private int _ship_level_add;
      /// <summary>
      /// ship_level_add (field 8) and captain_level_add (field 9) are independent varints. Both are
      /// omitted when they are 0.
      /// </summary>
      [ProtoMember(8, IsRequired = false, Name = @"ship_level_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int ship_level_add
      {
        get { return _ship_level_add; }
        set { _ship_level_add = value; }
      }
      private int _captain_level_add;
      [ProtoMember(9, IsRequired = false, Name = @"captain_level_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int captain_level_add
      {
        get { return _captain_level_add; }
        set { _captain_level_add = value; }
      }
      private bool _is_reset;
      /// <summary>
      /// A bool is written as the varint 0 or 1. Because false is the default, only a true value
      /// appears in the output.
      /// </summary>
      [ProtoMember(10, IsRequired = false, Name = @"is_reset", DataFormat = DataFormat.Default)]
      [DefaultValue(default(bool))]
      public bool is_reset
      {
        get { return _is_reset; }
        set { _is_reset = value; }
      }
      private int _upgrade_freenum;
      /// <summary>
      /// upgrade_freenum is field 11 and defaults to 0.
      /// </summary>
      [ProtoMember(11, IsRequired = false, Name = @"upgrade_freenum", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int upgrade_freenum
      {
        get { return _upgrade_freenum; }
        set { _upgrade_freenum = value; }
      }
      private int _badge;
      /// <summary>
      /// badge is field 12, an integer that is omitted when it is 0.
      /// </summary>
      [ProtoMember(12, IsRequired = false, Name = @"badge", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int badge
      {
        get { return _badge; }
        set { _badge = value; }
      }
      private string _intro = string.Empty;
      /// <summary>
      /// intro (field 13) and intro2 (field 14) are stored separately. Setting one leaves the other
      /// unchanged.
      /// </summary>
      [ProtoMember(13, IsRequired = false, Name = @"intro", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string intro
      {
        get { return _intro; }
        set { _intro = value; }
      }
      private string _intro2 = string.Empty;
      [ProtoMember(14, IsRequired = false, Name = @"intro2", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string intro2
      {
        get { return _intro2; }
        set { _intro2 = value; }
      }
      private int _captain_add;
      /// <summary>
      /// captain_add (field 15) and staff_add (field 16) are plain varints. Field 16 needs a
      /// two-byte key, because 16 &lt;&lt; 3 = 128 does not fit in seven bits.
      /// </summary>
      [ProtoMember(15, IsRequired = false, Name = @"captain_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int captain_add
      {
        get { return _captain_add; }
        set { _captain_add = value; }
      }
      private int _staff_add;
      [ProtoMember(16, IsRequired = false, Name = @"staff_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int staff_add
      {
        get { return _staff_add; }
        set { _staff_add = value; }
      }
      private string _staff_text = string.Empty;
      /// <summary>
      /// staff_text is field 17 with wire type 2, giving the two-byte key value (17 &lt;&lt; 3) | 2
      /// = 138.
      /// </summary>
      [ProtoMember(17, IsRequired = false, Name = @"staff_text", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string staff_text
      {
        get { return _staff_text; }
        set { _staff_text = value; }
      }

      private IExtension extensionObject;
      /// <summary>
      /// Title exposes its own extension storage, so fields beyond 17 written by other schemas are
      /// kept on a round trip.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"KungfuGuide")]
    public partial class KungfuGuide : IExtensible
    {
      /// <summary>
      /// Construction initializes the name and resid strings and the kungfu list before the
      /// serializer fills them.
      /// </summary>
      public KungfuGuide() { }

      private int _id;
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private int _tab;
      /// <summary>
      /// tab is field 2, an ordinary varint that defaults to 0.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name = @"tab", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int tab
      {
        get { return _tab; }
        set { _tab = value; }
      }
      private string _name = string.Empty;
      [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _quality;
      [ProtoMember(4, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
      private string _resid = string.Empty;
      /// <summary>
      /// resid is a string under field 5. Like the other strings, it reads back as "" when absent.
      /// </summary>
      [ProtoMember(5, IsRequired = false, Name = @"resid", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string resid
      {
        get { return _resid; }
        set { _resid = value; }
      }
      private readonly List<int> _kungfu = new List<int>();
      /// <summary>
      /// kungfu is a packed int list under field 6. Decoding appends to the existing list, so
      /// reusing an instance accumulates ids from earlier reads.
      /// </summary>
      [ProtoMember(6, Name = @"kungfu", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> kungfu
      {
        get { return _kungfu; }
      }

      private int _order;
      /// <summary>
      /// order is field 7 and is omitted when it is 0. Any sorting by it happens outside this
      /// contract.
      /// </summary>
      [ProtoMember(7, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int order
      {
        get { return _order; }
        set { _order = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"CaptainCombo")]
    public partial class CaptainCombo : IExtensible
    {
      /// <summary>
      /// The constructor sets name, intro and the captain list to empty values, so none of them is
      /// null after construction.
      /// </summary>
      public CaptainCombo() { }

      private int _id;
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name = string.Empty;
      [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _quality;
      [ProtoMember(3, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
      private readonly List<int> _captain = new List<int>();
      /// <summary>
      /// captain is packed under field 4, so its key is (4 &lt;&lt; 3) | 2 = 34. Entry order and
      /// duplicates are preserved as they were read.
      /// </summary>
      [ProtoMember(4, Name = @"captain", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> captain
      {
        get { return _captain; }
      }

      private int _capacity;
      /// <summary>
      /// capacity is field 5, a varint that defaults to 0.
      /// </summary>
      [ProtoMember(5, IsRequired = false, Name = @"capacity", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int capacity
      {
        get { return _capacity; }
        set { _capacity = value; }
      }
      private int _life_add;
      [ProtoMember(6, IsRequired = false, Name = @"life_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int life_add
      {
        get { return _life_add; }
        set { _life_add = value; }
      }
      private int _attack_add;
      [ProtoMember(7, IsRequired = false, Name = @"attack_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int attack_add
      {
        get { return _attack_add; }
        set { _attack_add = value; }
      }
      private int _defense_add;
      [ProtoMember(8, IsRequired = false, Name = @"defense_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int defense_add
      {
        get { return _defense_add; }
        set { _defense_add = value; }
      }
      private int _a_spd_add;
      [ProtoMember(9, IsRequired = false, Name = @"a_spd_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int a_spd_add
      {
        get { return _a_spd_add; }
        set { _a_spd_add = value; }
      }
      private int _volume_add;
      /// <summary>
      /// volume_add (10), speed_add (11), hit_add (12) and dodge_add (13) each hold a separate
      /// bonus. Each one is dropped from the output when it is 0.
      /// </summary>
      [ProtoMember(10, IsRequired = false, Name = @"volume_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int volume_add
      {
        get { return _volume_add; }
        set { _volume_add = value; }
      }
      private int _speed_add;
      [ProtoMember(11, IsRequired = false, Name = @"speed_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int speed_add
      {
        get { return _speed_add; }
        set { _speed_add = value; }
      }
      private int _hit_add;
      [ProtoMember(12, IsRequired = false, Name = @"hit_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int hit_add
      {
        get { return _hit_add; }
        set { _hit_add = value; }
      }
      private int _dodge_add;
      [ProtoMember(13, IsRequired = false, Name = @"dodge_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int dodge_add
      {
        get { return _dodge_add; }
        set { _dodge_add = value; }
      }
      private string _intro = string.Empty;
      /// <summary>
      /// intro is field 14. It is a string that defaults to "" and is not written when empty.
      /// </summary>
      [ProtoMember(14, IsRequired = false, Name = @"intro", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string intro
      {
        get { return _intro; }
        set { _intro = value; }
      }
      private int _order;
      /// <summary>
      /// order is field 15, the last number that fits in a one-byte key: (15 &lt;&lt; 3) | 0 = 120.
      /// </summary>
      [ProtoMember(15, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int order
      {
        get { return _order; }
        set { _order = value; }
      }
      private int _accu_add;
      /// <summary>
      /// accu_add is field 16, so its key is the two-byte varint for 128.
      /// </summary>
      [ProtoMember(16, IsRequired = false, Name = @"accu_add", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int accu_add
      {
        get { return _accu_add; }
        set { _accu_add = value; }
      }

      private IExtension extensionObject;
      /// <summary>
      /// CaptainCombo keeps any unknown fields it reads in its own extensionObject.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"LostType")]
    public partial class LostType : IExtensible
    {
      /// <summary>
      /// The constructor initializes name to "" so the object is usable before any read.
      /// </summary>
      public LostType() { }

      private int _id;
      /// <summary>
      /// id is field 1, key byte 8. An id of 0 equals the default and is never written.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name = string.Empty;
      [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }

      private IExtension extensionObject;
      /// <summary>
      /// LostType keeps any unrecognized fields in its own extensionObject, so they are written
      /// back on reserialization.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"KungfuType")]
    public partial class KungfuType : IExtensible
    {
      /// <summary>
      /// The parameterless constructor lets protobuf-net create the object with name already set to
      /// "".
      /// </summary>
      public KungfuType() { }

      private int _id;
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name = string.Empty;
      [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _scope;
      /// <summary>
      /// scope is field 3, a plain integer that defaults to 0.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name = @"scope", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int scope
      {
        get { return _scope; }
        set { _scope = value; }
      }
      private int _is_master;
      /// <summary>
      /// is_master is an int rather than a bool, so any integer value round-trips unchanged, and
      /// only 0 is omitted from the output.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name = @"is_master", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int is_master
      {
        get { return _is_master; }
        set { _is_master = value; }
      }
      private int _order;
      /// <summary>
      /// order is field 5. As in KungfuGuide, it is an ordinary varint that is omitted when it is
      /// 0.
      /// </summary>
      [ProtoMember(5, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int order
      {
        get { return _order; }
        set { _order = value; }
      }

      private IExtension extensionObject;
      /// <summary>
      /// KungfuType stores any fields outside its five declared ones in its own extensionObject.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }

}
