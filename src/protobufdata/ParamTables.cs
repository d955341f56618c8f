/*
 * Declares protobuf-net row types nested in Param, each mapping fixed field numbers to private
 * fields through attributed properties, with several rows embedding others as nested classes or as
 * lists of ItemCount, the shared pair of an item sn and a count. Optional scalars are dropped on
 * write when equal to their DefaultValue, which here matches the field initializer, so a missing
 * tag decodes to that same value. Repeated members are getter-only lists that decoding fills in
 * place, and each type keeps undeclared tags in a lazily created extension object. The warning
 * suppressions opened here are restored after the last type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protobufdata
{
  public partial class Param : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Second part of Vip. Param.cs holds its contract, its backing fields and tags 1 to 11;
    /// this part adds the properties over item, quickfight, strengthen, onekey_card and wuzi
    /// under tags 12 to 16, and the extension object accessor.
    /// </summary>
    public partial class Vip : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Tag 12 holds repeated ItemCount submessages, each with its own key and length prefix,
      /// since packing applies only to scalar types. With no setter the serializer adds into the
      /// existing list, so decoding into a reused Vip appends to entries already there.
      /// </summary>
      [global::ProtoBuf.ProtoMember(12, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> item
      {
        get { return _item; }
      }
    
      /// <summary>
      /// A true value costs two bytes on the wire, key 104 then 1; false equals the default and is
      /// not written, so a payload without tag 13 decodes as false.
      /// </summary>
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"quickfight", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool quickfight
      {
        get { return _quickfight; }
        set { _quickfight = value; }
      }
    
      /// <summary>
      /// Encoded as a plain varint, not zigzag: 300 takes two bytes, but any negative value takes
      /// ten. A 0 is omitted as the default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"strengthen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int strengthen
      {
        get { return _strengthen; }
        set { _strengthen = value; }
      }
    
      /// <summary>
      /// Behaves like quickfight under tag 15: only true is written, and its key still fits in one
      /// byte because tag numbers up to 15 need a single key byte.
      /// </summary>
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"onekey_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool onekey_card
      {
        get { return _onekey_card; }
        set { _onekey_card = value; }
      }
    
      /// <summary>
      /// Tag 16 is the first number whose key needs two bytes, since 16 shifted left by 3 is 128
      /// and overflows one varint byte; a 0 is not written at all.
      /// </summary>
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"wuzi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int wuzi
      {
        get { return _wuzi; }
        set { _wuzi = value; }
      }
    
      /// <summary>
      /// Explicit interface member, reachable only through an IExtensible reference; it hands the
      /// field over by ref so an extension created on demand is stored back on this Vip.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// One row of the item table. The same contract is used by both the item list (tag 12) and the
    /// card list (tag 37) of Param.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item")]
    public partial class Item : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Row key at tag 1 as a varint; 0 is the default and is never written, so a row decoded
      /// without tag 1 also reports id 0 and cannot be told apart from one whose id really is 0.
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
      /// Initializer and DefaultValue are both empty; keep them equal, because a value matching
      /// DefaultValue is skipped on write and only the initializer brings it back on read. A name
      /// of "abc" costs five bytes: key 18, length 3 and the three UTF-8 bytes.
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
      /// Plain int with no enum mapping here, so any number passes through decoding unchanged.
      /// </summary>
      private int _type;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
    
      private int _quality;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
    
      private int _level;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
    
      /// <summary>
      /// resid and intro at tags 6 and 7 follow the same empty-string rule as name: not written
      /// when empty, empty again after decoding.
      /// </summary>
      private string _resid = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string resid
      {
        get { return _resid; }
        set { _resid = value; }
      }
    
      private string _intro = "";
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string intro
      {
        get { return _intro; }
        set { _intro = value; }
      }
    
      private int _value;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int value
      {
        get { return _value; }
        // The property is itself named value, so in this setter the keyword value still means the
        // incoming argument; the line stores the new number, not the old one.
        set { _value = value; }
      }
    
      /// <summary>
      /// price, price_tongbao and price_transfer at tags 9 to 11 are independent ints; each is
      /// dropped from the wire when 0, so a row can carry any subset of them.
      /// </summary>
      private int _price;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int price
      {
        get { return _price; }
        set { _price = value; }
      }
    
      private int _price_tongbao;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"price_tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int price_tongbao
      {
        get { return _price_tongbao; }
        set { _price_tongbao = value; }
      }
    
      private int _price_transfer;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"price_transfer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int price_transfer
      {
        get { return _price_transfer; }
        set { _price_transfer = value; }
      }
    
      /// <summary>
      /// Tags 12 to 15 are bools defaulting to false; only true is written, so setting all four
      /// true adds eight bytes, two per field, and leaving them false adds none.
      /// </summary>
      private bool _overlap;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"overlap", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool overlap
      {
        get { return _overlap; }
        set { _overlap = value; }
      }
    
      private bool _is_usable;
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"is_usable", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool is_usable
      {
        get { return _is_usable; }
        set { _is_usable = value; }
      }
    
      private bool _is_recycle;
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"is_recycle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool is_recycle
      {
        get { return _is_recycle; }
        set { _is_recycle = value; }
      }
    
      private bool _is_robbed;
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"is_robbed", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool is_robbed
      {
        get { return _is_robbed; }
        set { _is_robbed = value; }
      }
    
      /// <summary>
      /// From tag 16 on every key takes two bytes, so each nonzero int from here to tag 30 costs at
      /// least three bytes.
      /// </summary>
      private int _require_level;
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int require_level
      {
        get { return _require_level; }
        set { _require_level = value; }
      }
    
      private int _require_kungfu;
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"require_kungfu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int require_kungfu
      {
        get { return _require_kungfu; }
        set { _require_kungfu = value; }
      }
    
      private int _kungfuid;
      [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"kungfuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int kungfuid
      {
        get { return _kungfuid; }
        set { _kungfuid = value; }
      }
    
      private int _fee;
      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int fee
      {
        get { return _fee; }
        set { _fee = value; }
      }
    
      /// <summary>
      /// life_add is a single int while attack_add below is a list; the _add fields from tag 22 to
      /// 28 are single ints again.
      /// </summary>
      private int _life_add;
      [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"life_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int life_add
      {
        get { return _life_add; }
        set { _life_add = value; }
      }
    
      /// <summary>
      /// Packed ints. Callers read indexes 0 and 1 and sum the list, so rows are expected to carry
      /// at least two entries; an absent field reads back as an empty list.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _attack_add = new global::System.Collections.Generic.List<int>();
      /// <summary>
      /// Packed: all entries share one key and length prefix under tag 21, so [5, 7] takes five
      /// bytes, a two-byte key, length 2, then 5 and 7, against six unpacked. Decoding into an
      /// existing row appends to the list rather than replacing it.
      /// </summary>
      [global::ProtoBuf.ProtoMember(21, Name=@"attack_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public global::System.Collections.Generic.List<int> attack_add
      {
        get { return _attack_add; }
      }
    
      /// <summary>
      /// A single varint int, unlike the packed list at tag 21 just above, which uses the
      /// length-delimited wire type; the two shapes are not interchangeable for data already
      /// encoded.
      /// </summary>
      private int _defense_add;
      [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"defense_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int defense_add
      {
        get { return _defense_add; }
        set { _defense_add = value; }
      }
    
      private int _a_spd_add;
      [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"a_spd_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int a_spd_add
      {
        get { return _a_spd_add; }
        set { _a_spd_add = value; }
      }
    
      private int _volume_add;
      [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"volume_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int volume_add
      {
        get { return _volume_add; }
        set { _volume_add = value; }
      }
    
      private int _speed_add;
      [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"speed_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int speed_add
      {
        get { return _speed_add; }
        set { _speed_add = value; }
      }
    
      private int _hit_add;
      [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"hit_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int hit_add
      {
        get { return _hit_add; }
        set { _hit_add = value; }
      }
    
      private int _dodge_add;
      [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"dodge_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int dodge_add
      {
        get { return _dodge_add; }
        set { _dodge_add = value; }
      }
    
      private int _accu_add;
      [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"accu_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int accu_add
      {
        get { return _accu_add; }
        set { _accu_add = value; }
      }
    
      /// <summary>
      /// ship_exp and captain_exp at tags 29 and 30 are the last Item fields; a new one needs an
      /// unused number, since reusing a number would make existing data decode into the wrong
      /// property.
      /// </summary>
      private int _ship_exp;
      [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"ship_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ship_exp
      {
        get { return _ship_exp; }
        set { _ship_exp = value; }
      }
    
      private int _captain_exp;
      [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"captain_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int captain_exp
      {
        get { return _captain_exp; }
        set { _captain_exp = value; }
      }
    
      /// <summary>
      /// Null until a decode meets an undeclared tag or GetExtensionObject is called with
      /// createIfMissing true; it lets an Item that is read and written again keep tags this
      /// contract does not declare.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Kungfu")]
    public partial class Kungfu : global::ProtoBuf.IExtensible
    {
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
    
      private int _type;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
    
      private int _quality;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
    
      /// <summary>
      /// grade at tag 5 and level at tag 6 are separate optional ints; Item has level at tag 5
      /// instead, so the byte streams of the two contracts are not interchangeable.
      /// </summary>
      private int _grade;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int grade
      {
        get { return _grade; }
        set { _grade = value; }
      }
    
      private int _level;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
    
      private string _resid = "";
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string resid
      {
        get { return _resid; }
        set { _resid = value; }
      }
    
      private string _intro = "";
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string intro
      {
        get { return _intro; }
        set { _intro = value; }
      }
    
      /// <summary>
      /// Same name as Item.fee, but tag 9 here against 19 there; field numbers belong to each
      /// contract, so the shared name causes no clash.
      /// </summary>
      private int _fee;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int fee
      {
        get { return _fee; }
        set { _fee = value; }
      }
    
      /// <summary>
      /// 0 marks the last grade of a skill; callers stop looking for a next row there.
      /// </summary>
      private int _next_id;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int next_id
      {
        get { return _next_id; }
        set { _next_id = value; }
      }
    
      /// <summary>
      /// Repeated ItemCount at tag 11. An entry with itemsn 1001 and count 2 takes seven bytes: key
      /// 90, length 5, then itemsn as a key plus two varint bytes and count as a key plus one byte.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _book = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
      [global::ProtoBuf.ProtoMember(11, Name=@"book", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> book
      {
        get { return _book; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Compose")]
    public partial class Compose : global::ProtoBuf.IExtensible
    {
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    
      /// <summary>
      /// Optional varint at tag 2, skipped when 0, so a row without it decodes with shipsn 0.
      /// </summary>
      private int _shipsn;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shipsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int shipsn
      {
        get { return _shipsn; }
        set { _shipsn = value; }
      }
    
      private int _price;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int price
      {
        get { return _price; }
        set { _price = value; }
      }
    
      /// <summary>
      /// require_level at tag 4 is stored and sent as given; nothing here ties it to a range.
      /// </summary>
      private int _require_level;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int require_level
      {
        get { return _require_level; }
        set { _require_level = value; }
      }
    
      /// <summary>
      /// Getter-only ItemCount list at tag 5. Each entry is written even when both its fields are
      /// 0: it then becomes a zero-length submessage and decodes back to an ItemCount of zeros, so
      /// the list length survives.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _material = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
      [global::ProtoBuf.ProtoMember(5, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> material
      {
        get { return _material; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Other part of Commando: tags 1 to 8 and the backing fields that the ParamData.cs part
    /// (tags 9 to 17, with the contract attribute) reads.
    /// </summary>
    public partial class Commando : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Optional varint key at tag 1, left off the wire when 0 like the other ints of this type.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
    
      private string _resid = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string resid
      {
        get { return _resid; }
        set { _resid = value; }
      }
    
      /// <summary>
      /// bodyresid and resid are separate strings at tags 4 and 3; each is empty by default and not
      /// written when empty.
      /// </summary>
      private string _bodyresid = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bodyresid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string bodyresid
      {
        get { return _bodyresid; }
        set { _bodyresid = value; }
      }
    
      /// <summary>
      /// Plain int with no range check; any value is stored and encoded as given.
      /// </summary>
      private int _sex;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int sex
      {
        get { return _sex; }
        set { _sex = value; }
      }
    
      private int _quality;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
    
      private int _capacity;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int capacity
      {
        get { return _capacity; }
        set { _capacity = value; }
      }
    
      private int _currency;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int currency
      {
        get { return _currency; }
        set { _currency = value; }
      }
    
      /// <summary>
      /// Each starts at its default, 0 or an empty string, so a freshly built Commando holds these
      /// values until something assigns them.
      /// </summary>
      private int _cost;
      /// <summary>
      /// Readonly lists created with the object: their contents can change but the reference never
      /// does, so a caller holding one always sees the current entries and never a null.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _kungfulist = new global::System.Collections.Generic.List<int>();
      private string _intro = "";
      private int _life_add;
      private int _attack_add;
      private int _defense_add;
      private int _a_spd_add;
      private readonly global::System.Collections.Generic.List<int> _kungfulist2 = new global::System.Collections.Generic.List<int>();
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _material = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
      private global::ProtoBuf.IExtension extensionObject;
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemCount")]
    public partial class ItemCount : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Both fields are optional, but a list entry is written whether or not they are 0, so an
      /// ItemCount with itemsn 0 still keeps its place in any list that holds it.
      /// </summary>
      private int _itemsn;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int itemsn
      {
        get { return _itemsn; }
        set { _itemsn = value; }
      }
    
      private int _count;
      /// <summary>
      /// Signed int with no lower bound in this type; a negative count is encoded as a ten-byte
      /// varint and decodes back unchanged.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int count
      {
        get { return _count; }
        set { _count = value; }
      }
    
      /// <summary>
      /// Each ItemCount keeps its own extension object, so unknown tags inside one list entry stay
      /// with that entry.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CaptainComboAdd")]
    public partial class CaptainComboAdd : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// type and n are optional varint ints at tags 1 and 2; each is skipped when 0.
      /// </summary>
      private int _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
    
      private int _n;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"n", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int n
      {
        get { return _n; }
        set { _n = value; }
      }
    
      /// <summary>
      /// A fraction added to a multiplier that starts at 1, e.g. 0.1 for ten percent. FixedSize
      /// writes it as four raw bytes.
      /// </summary>
      private float _add;
      /// <summary>
      /// An add of exactly 0 equals DefaultValue and is not written. A nonzero value costs five
      /// bytes, key 29 then the float, and 0.1 is held as the nearest single, slightly above 0.1.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValue(default(float))]
      public float add
      {
        get { return _add; }
        set { _add = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Resolve")]
    public partial class Resolve : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// id and product are optional ints at tags 1 and 2, each dropped from the wire when 0.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    
      private int _product;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int product
      {
        get { return _product; }
        set { _product = value; }
      }
    
      /// <summary>
      /// Yield of product per resolved unit; callers floor x times the count, so it may be a fraction.
      /// </summary>
      private float _x;
      /// <summary>
      /// Like CaptainComboAdd.add this is a FixedSize single, so a value such as 0.3 is held only
      /// approximately, and 0 is not written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValue(default(float))]
      public float x
      {
        get { return _x; }
        set { _x = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FuseTab")]
    public partial class FuseTab : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Row with just an optional id and name; a row with id 0 and an empty name encodes to zero
      /// bytes.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fuse")]
    public partial class Fuse : global::ProtoBuf.IExtensible
    {
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    
      /// <summary>
      /// tab, product, price and require_level at tags 2 to 5 are independent optional ints, each
      /// skipped when 0.
      /// </summary>
      private int _tab;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int tab
      {
        get { return _tab; }
        set { _tab = value; }
      }
    
      private int _product;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int product
      {
        get { return _product; }
        set { _product = value; }
      }
    
      private int _price;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int price
      {
        get { return _price; }
        set { _price = value; }
      }
    
      private int _require_level;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int require_level
      {
        get { return _require_level; }
        set { _require_level = value; }
      }
    
      /// <summary>
      /// Same ItemCount list shape as Compose.material, but at tag 6 here because Fuse puts tab at
      /// tag 2 and shifts the rest by one.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _material = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
      [global::ProtoBuf.ProtoMember(6, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> material
      {
        get { return _material; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaozhuangEffect")]
    public partial class TaozhuangEffect : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// id and type are optional ints at tags 1 and 2; the nested param list follows at tag 3.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    
      private int _type;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
    
      /// <summary>
      /// Repeated EffectParam submessages kept in the order read; two entries with the same name
      /// are stored as separate items, and nothing here merges them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.TaozhuangEffect.EffectParam> _param = new global::System.Collections.Generic.List<global::protobufdata.Param.TaozhuangEffect.EffectParam>();
      [global::ProtoBuf.ProtoMember(3, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::protobufdata.Param.TaozhuangEffect.EffectParam> param
      {
        get { return _param; }
      }
    
      /// <summary>
      /// One stat entry of an effect: name (and name2 for effects that convert one stat into
      /// another) are stat keys such as "life"; value is the amount or percent.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EffectParam")]
      public partial class EffectParam : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// Empty by default; an entry decoded without tag 1 has an empty name, not null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
    
        /// <summary>
        /// FixedSize single at tag 2, between the two names; 0 is not written, and a nonzero value
        /// costs five bytes, key 21 then the float.
        /// </summary>
        private float _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float value
        {
          get { return _value; }
          // As in Item.value, the keyword value in this setter is the argument, which shadows the
          // property of the same name.
          set { _value = value; }
        }
    
        /// <summary>
        /// Optional second name; when unused it stays empty and takes no space on the wire.
        /// </summary>
        private string _name2 = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name2
        {
          get { return _name2; }
          set { _name2 = value; }
        }
    
        /// <summary>
        /// EffectParam keeps its own extension object, apart from the one TaozhuangEffect declares
        /// after this nested class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Taozhuang")]
    public partial class Taozhuang : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// name and intro are optional strings at tags 1 and 2, not written when empty.
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
    
      private string _intro = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string intro
      {
        get { return _intro; }
        set { _intro = value; }
      }
    
      /// <summary>
      /// Packed ints under tag 3; order and duplicates are kept exactly as encoded.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _equipment = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(3, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public global::System.Collections.Generic.List<int> equipment
      {
        get { return _equipment; }
      }
    
      /// <summary>
      /// Repeated Effect submessages at tag 4; the list keeps the order read, and nothing here
      /// sorts the entries by x.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.Taozhuang.Effect> _effect = new global::System.Collections.Generic.List<global::protobufdata.Param.Taozhuang.Effect>();
      [global::ProtoBuf.ProtoMember(4, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::protobufdata.Param.Taozhuang.Effect> effect
      {
        get { return _effect; }
      }
    
      /// <summary>
      /// x is the number of owned set pieces that lights the effect; effect is a TaozhuangEffect id.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Effect")]
      public partial class Effect : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// x and effect are optional varint ints; an Effect with both 0 encodes as an empty
        /// submessage but still stays in the list.
        /// </summary>
        private int _x;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int x
        {
          get { return _x; }
          set { _x = value; }
        }
    
        private int _effect;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int effect
        {
          get { return _effect; }
          set { _effect = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
      
      /// <summary>
      /// Outer extension object, separate from the one inside Effect, so unknown tags are kept at
      /// the level where they were read.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhengbaGroup")]
    public partial class ZhengbaGroup : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Two bounds, first and last rank of the row; equal bounds mean a single rank.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _rank = new global::System.Collections.Generic.List<int>();
      /// <summary>
      /// Packed under tag 1; this type checks neither the number of entries nor their order, so
      /// both come from the table data.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public global::System.Collections.Generic.List<int> rank
      {
        get { return _rank; }
      }
    
      /// <summary>
      /// ItemCount entries at tag 2, appended in the order read; an empty list writes nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _item = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
      [global::ProtoBuf.ProtoMember(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> item
      {
        get { return _item; }
      }
    
      /// <summary>
      /// money, feiqian, pearl and glory are four independent ints at tags 3 to 6, each left off
      /// the wire when 0.
      /// </summary>
      private int _money;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }
    
      private int _feiqian;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int feiqian
      {
        get { return _feiqian; }
        set { _feiqian = value; }
      }
    
      private int _pearl;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int pearl
      {
        get { return _pearl; }
        set { _pearl = value; }
      }
    
      private int _glory;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int glory
      {
        get { return _glory; }
        set { _glory = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhengbaFinal")]
    public partial class ZhengbaFinal : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Same packed rank list as ZhengbaGroup, but this contract puts name at tag 2, so the item
      /// list and the four ints sit one tag higher, at 3 to 7.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _rank = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public global::System.Collections.Generic.List<int> rank
      {
        get { return _rank; }
      }
    
      /// <summary>
      /// Empty by default and then not written; ZhengbaGroup has no such field.
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
    
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _item = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
      [global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> item
      {
        get { return _item; }
      }
    
      private int _money;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }
    
      private int _feiqian;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int feiqian
      {
        get { return _feiqian; }
        set { _feiqian = value; }
      }
    
      private int _pearl;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int pearl
      {
        get { return _pearl; }
        set { _pearl = value; }
      }
    
      /// <summary>
      /// The two Zhengba contracts share field names but not numbers, so bytes written for one
      /// cannot be decoded as the other.
      /// </summary>
      private int _glory;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int glory
      {
        get { return _glory; }
        set { _glory = value; }
      }
    
      /// <summary>
      /// Keeps any undeclared tag from a decoded ZhengbaFinal, so encoding it again does not drop
      /// that data.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
