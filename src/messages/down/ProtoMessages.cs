/*
 * Defines protobuf-net message contracts: plain classes whose public properties carry ProtoMember
 * tags, and those tags decide how each value is written and read. Several contracts nest others.
 * ExEnter and ExBuy hold lists of SellInfo and BuyInfo, and BuyInfo holds EpData entries. Other
 * classes embed Zone, Cargo, EnterInfo, UserBrief, UpdateItem or Booty values. No class holds
 * logic: each stores its fields and keeps a lazily created extension object through IExtensible,
 * so fields with undeclared tags survive a read followed by a write. The tag numbers fix the wire
 * format, so they must stay unchanged for as long as the other end of the exchange uses them.
 */
namespace messages.down {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;

  /// <summary>
  /// Three optional fields under tags 1 to 3. ArrivePort and LeavePort use the same tags, names and
  /// formats for zone, id and speed, so bytes written from any of the three read into another with
  /// those values intact. ArrivePort's extra tags then come out empty or zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Arrive")]
  public class Arrive : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Deserialization creates the instance through this parameterless constructor, then assigns
    /// only the fields found in the input.
    /// </summary>
    public Arrive() {}
    
    private messages.down.Zone _zone;
    /// <summary>
    /// Nested message written as a length-delimited sub-message. A null zone is not written, and
    /// input without tag 1 leaves zone null, so readers must check for null before using it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public messages.down.Zone zone
    {
      get { return _zone; }
      set { _zone = value; }
    }
    private int _id;
    /// <summary>
    /// TwosComplement writes a plain varint. For id = 5 that is the key byte 0x10 (tag 2 shifted
    /// left by three, wire type 0) followed by 0x05. A negative id takes ten bytes because it is
    /// sign-extended to 64 bits. With DefaultValue 0, an id of 0 is not written and still reads
    /// back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _speed;
    /// <summary>
    /// Encoded like id but under key byte 0x18 (tag 3, wire type 0). Because 0 is omitted and a
    /// missing field reads as 0, a speed of 0 cannot be told apart from an absent one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. It stays null until
    /// protobuf-net asks for it, and its contents are written out again when the message is
    /// reserialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which works on the referenced field. The store
    /// is created only when createIfMissing is true; a call with false on an empty field returns
    /// null without allocating.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a single EnterInfo under tag 1. When group is null the encoded message has no bytes, and
  /// reading such a payload yields an instance whose group is null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RoadEvent")]
  public class RoadEvent : global::ProtoBuf.IExtensible {
    public RoadEvent() {}
    
    private messages.down.EnterInfo _group;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="group", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public messages.down.EnterInfo group
    {
      get { return _group; }
      set { _group = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Repeats the Arrive layout for tags 1 to 3 and adds two lists and an int under tags 4 to 6. An
  /// Arrive payload read into this class therefore leaves updateItem and treasure empty and
  /// tipsBuyGoods at 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ArrivePort")]
  public class ArrivePort : global::ProtoBuf.IExtensible {
    public ArrivePort() {}
    
    private messages.down.Zone _zone;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public messages.down.Zone zone
    {
      get { return _zone; }
      set { _zone = value; }
    }
    private int _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _speed;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    /// <summary>
    /// Read-only list created with the instance. With no setter, protobuf-net fills it by adding
    /// each decoded element through the getter. Elements are not packed, so each UpdateItem is its
    /// own length-delimited entry under tag 4, in list order, and an empty list writes nothing.
    /// Merging into an instance that already holds items appends to them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<messages.down.UpdateItem> _updateItem = new global::System.Collections.Generic.List<messages.down.UpdateItem>();
    [global::ProtoBuf.ProtoMember(4, Name="updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<messages.down.UpdateItem> updateItem
    {
      get { return _updateItem; }
    }
  
    /// <summary>
    /// Follows the same repeated-field rules as updateItem, under tag 5 with Booty elements. The
    /// two lists are encoded independently, so their lengths need not match.
    /// </summary>
    private readonly global::System.Collections.Generic.List<messages.down.Booty> _treasure = new global::System.Collections.Generic.List<messages.down.Booty>();
    [global::ProtoBuf.ProtoMember(5, Name="treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<messages.down.Booty> treasure
    {
      get { return _treasure; }
    }
  
    /// <summary>
    /// Tag 6 here, while ArriveNow declares a property of the same name under tag 8. Values
    /// therefore cannot be carried between these two messages by tag number.
    /// </summary>
    private int _tipsBuyGoods = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="tipsBuyGoods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int tipsBuyGoods
    {
      get { return _tipsBuyGoods; }
      set { _tipsBuyGoods = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Shares only zone at tag 1 with Arrive, ArrivePort and LeavePort. From tag 2 on the layout
  /// differs: a long feiqian sits where those classes keep an int id, so payloads of this class
  /// must not be decoded as one of them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ArriveNow")]
  public class ArriveNow : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Deserialization calls this constructor first, so the two readonly lists exist before any
    /// element is added.
    /// </summary>
    public ArriveNow() {}
    
    private messages.down.Zone _zone;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public messages.down.Zone zone
    {
      get { return _zone; }
      set { _zone = value; }
    }
    private long _feiqian;
    /// <summary>
    /// A 64-bit varint under key byte 0x10. A value such as 3,000,000,000 fits here but would not
    /// fit in the int fields of this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long feiqian
    {
      get { return _feiqian; }
      set { _feiqian = value; }
    }
    private long _tongbao;
    /// <summary>
    /// Also a 64-bit varint, under key byte 0x18. A value of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long tongbao
    {
      get { return _tongbao; }
      set { _tongbao = value; }
    }
    private int _arrivenowTongbao = default(int);
    /// <summary>
    /// Int varint at tag 4, separate from the long tongbao at tag 3. Its key byte is 0x20, and a
    /// value of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="arrivenowTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int arrivenowTongbao
    {
      get { return _arrivenowTongbao; }
      set { _arrivenowTongbao = value; }
    }
  
    private int _freeArrivenum = default(int);
    /// <summary>
    /// Int varint at tag 5, key byte 0x28. Absent input leaves it at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="freeArrivenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int freeArrivenum
    {
      get { return _freeArrivenum; }
      set { _freeArrivenum = value; }
    }
  
    private readonly global::System.Collections.Generic.List<messages.down.UpdateItem> _updateItem = new global::System.Collections.Generic.List<messages.down.UpdateItem>();
    /// <summary>
    /// Repeated UpdateItem entries under tag 6, not the tag 4 used in ArrivePort. Elements are
    /// appended one by one in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name="updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<messages.down.UpdateItem> updateItem
    {
      get { return _updateItem; }
    }
  
    private readonly global::System.Collections.Generic.List<messages.down.Booty> _treasure = new global::System.Collections.Generic.List<messages.down.Booty>();
    /// <summary>
    /// Repeated Booty entries under tag 7. ArrivePort uses tag 5 for the same-named list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name="treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<messages.down.Booty> treasure
    {
      get { return _treasure; }
    }
  
    private int _tipsBuyGoods = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="tipsBuyGoods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int tipsBuyGoods
    {
      get { return _tipsBuyGoods; }
      set { _tipsBuyGoods = value; }
    }
  
    private int _arrivenowCardnum = default(int);
    /// <summary>
    /// Tag 9 is the highest here and still fits a one-byte key (0x48), as every tag up to 15 does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="arrivenowCardnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int arrivenowCardnum
    {
      get { return _arrivenowCardnum; }
      set { _arrivenowCardnum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wire-identical to Arrive: the same three tags, types and formats. Each type can decode the
  /// other's bytes with no loss.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LeavePort")]
  public class LeavePort : global::ProtoBuf.IExtensible {
    public LeavePort() {}
    
    /// <summary>
    /// Same nested-message rule as Arrive.zone: null is not written and reads back as null.
    /// </summary>
    private messages.down.Zone _zone;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public messages.down.Zone zone
    {
      get { return _zone; }
      set { _zone = value; }
    }
    private int _id;
    /// <summary>
    /// Int varint, key 0x10. Zero is omitted, and negative values cost ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _speed;
    /// <summary>
    /// Int varint, key 0x18, default 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Ten optional fields under tags 1 to 10, mixing strings, ints, a bool and longs. Strings travel
  /// as UTF-8 bytes with a length prefix. For example, msg set to "hi" encodes as 0x1A (tag 3, wire
  /// type 2), then 0x02, 0x68, 0x69.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ChatMessageLaba")]
  public class ChatMessageLaba : global::ProtoBuf.IExtensible {
    public ChatMessageLaba() {}
    
    private string _name = "";
    /// <summary>
    /// Length-delimited string under key byte 0x0A (tag 1, wire type 2).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _server = "";
    /// <summary>
    /// Length-delimited string under key byte 0x12 (tag 2, wire type 2).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="server", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string server
    {
      get { return _server; }
      set { _server = value; }
    }
    private string _msg = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string msg
    {
      get { return _msg; }
      set { _msg = value; }
    }
    private int _vipLevel = default(int);
    /// <summary>
    /// Int varint under key byte 0x20. A value of 3 is written as 0x20 0x03; 0 is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    private bool _gamemaster = default(bool);
    /// <summary>
    /// A bool travels as a varint 0 or 1. With default false, only true is written, as 0x28
    /// followed by 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="gamemaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool gamemaster
    {
      get { return _gamemaster; }
      set { _gamemaster = value; }
    }
    private int _isSeaking = default(int);
    /// <summary>
    /// An int varint at tag 6, not a bool, so any int value, not just 0 or 1, round-trips
    /// unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="isSeaking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int isSeaking
    {
      get { return _isSeaking; }
      set { _isSeaking = value; }
    }
    private int _titleId = default(int);
    /// <summary>
    /// Int varint under key byte 0x38. Negative ids would cost ten bytes each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int titleId
    {
      get { return _titleId; }
      set { _titleId = value; }
    }
    private long _feiqian;
    /// <summary>
    /// Same name as ArriveNow.feiqian but tag 8 here instead of 2. Each class decodes only its own
    /// numbering.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long feiqian
    {
      get { return _feiqian; }
      set { _feiqian = value; }
    }
    private long _tongbao;
    /// <summary>
    /// 64-bit varint at tag 9, key byte 0x48. Zero is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long tongbao
    {
      get { return _tongbao; }
      set { _tongbao = value; }
    }
    private string _roleid = "";
    /// <summary>
    /// Length-delimited string at tag 10, key byte 0x52 ((10 &lt;&lt; 3) | 2 = 82).
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string roleid
    {
      get { return _roleid; }
      set { _roleid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three int varints under tags 1 to 3 with no nested data. An instance with all three at 0
  /// encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="WhereTrade")]
  public class WhereTrade : global::ProtoBuf.IExtensible {
    public WhereTrade() {}
    
    private int _buyCityid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="buyCityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buyCityid
    {
      get { return _buyCityid; }
      set { _buyCityid = value; }
    }
    /// <summary>
    /// Tag 2 varint. A value of 0 is not written, so a missing field and an explicit 0 decode the
    /// same way.
    /// </summary>
    private int _buyGoodsid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="buyGoodsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buyGoodsid
    {
      get { return _buyGoodsid; }
      set { _buyGoodsid = value; }
    }
    private int _sellCityid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="sellCityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int sellCityid
    {
      get { return _sellCityid; }
      set { _sellCityid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four int varints, tags 1 to 4, used as list elements inside BuyInfo.datalist. A negative value
  /// in any of them, such as diff = -1, costs ten bytes because TwosComplement sign-extends it to
  /// 64 bits.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EpData")]
  public class EpData : global::ProtoBuf.IExtensible {
    public EpData() {}
    
    private int _cityid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int cityid
    {
      get { return _cityid; }
      set { _cityid = value; }
    }
    private int _profit;
    /// <summary>
    /// Int varint under key 0x10. A profit of 300 is written as 0x10 0xAC 0x02, since 300 needs two
    /// seven-bit groups.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="profit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int profit
    {
      get { return _profit; }
      set { _profit = value; }
    }
    private int _diff;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int diff
    {
      get { return _diff; }
      set { _diff = value; }
    }
    private int _sum;
    /// <summary>
    /// Int varint, key byte 0x20. Zero is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="sum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int sum
    {
      get { return _sum; }
      set { _sum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declaration order does not follow the tags. opentime and starttime are tags 9 and 10,
  /// currency, isHighgoods and hightype are 6 to 8, lefttime is 11 and governor is 12. Tag numbers
  /// decide field identity, so reordering the properties leaves the wire format unchanged but
  /// renumbering breaks it. The class is shared by ExEnter.buyList and ExBuy.updateBuy, so any
  /// layout change affects both messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BuyInfo")]
  public class BuyInfo : global::ProtoBuf.IExtensible {
    public BuyInfo() {}
    
    private int _goodsid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="goodsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int goodsid
    {
      get { return _goodsid; }
      set { _goodsid = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _price;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private bool _isOpen = default(bool);
    /// <summary>
    /// A bool varint under key byte 0x20. Only true is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }
    private readonly global::System.Collections.Generic.List<messages.down.EpData> _datalist = new global::System.Collections.Generic.List<messages.down.EpData>();
    /// <summary>
    /// Repeated EpData entries under tag 5, each a separate length-delimited sub-message, appended
    /// in wire order to this read-only list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name="datalist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<messages.down.EpData> datalist
    {
      get { return _datalist; }
    }
  
    private string _opentime = "";
    /// <summary>
    /// Length-delimited string at tag 9, placed before tags 6 to 8 in source order only.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="opentime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string opentime
    {
      get { return _opentime; }
      set { _opentime = value; }
    }
    private string _starttime = "";
    /// <summary>
    /// Length-delimited string at tag 10, key byte 0x52.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="starttime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string starttime
    {
      get { return _starttime; }
      set { _starttime = value; }
    }
    private int _currency = default(int);
    /// <summary>
    /// Int varint at tag 6, key byte 0x30. Absent input leaves 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int currency
    {
      get { return _currency; }
      set { _currency = value; }
    }
    private bool _isHighgoods = default(bool);
    /// <summary>
    /// A bool at tag 7. False is omitted, and true is written as 0x38 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="isHighgoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool isHighgoods
    {
      get { return _isHighgoods; }
      set { _isHighgoods = value; }
    }
  
    private int _hightype = default(int);
    /// <summary>
    /// Int varint at tag 8, key byte 0x40.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="hightype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int hightype
    {
      get { return _hightype; }
      set { _hightype = value; }
    }
  
    private int _lefttime = default(int);
    /// <summary>
    /// Int varint at tag 11. ExEnter.lefttime uses tag 5, so the two are numbered independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int lefttime
    {
      get { return _lefttime; }
      set { _lefttime = value; }
    }
    private messages.down.UserBrief _governor = null;
    /// <summary>
    /// Nested UserBrief at tag 12, initialised to null. It is written only when set and stays null
    /// when the input lacks tag 12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="governor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public messages.down.UserBrief governor
    {
      get { return _governor; }
      set { _governor = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Element type of both ExEnter.shipList and ExBuy.updateShip, so its layout governs both lists.
  /// It combines a ship id, a nested Cargo and three int results under tags 1 to 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SellInfo")]
  public class SellInfo : global::ProtoBuf.IExtensible {
    public SellInfo() {}
    
    private int _shipid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int shipid
    {
      get { return _shipid; }
      set { _shipid = value; }
    }
    private messages.down.Cargo _cargo;
    /// <summary>
    /// Nested Cargo sub-message under tag 2. A null cargo is omitted and decodes as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="cargo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public messages.down.Cargo cargo
    {
      get { return _cargo; }
      set { _cargo = value; }
    }
    private int _error = default(int);
    /// <summary>
    /// Int varint at tag 3 with default 0. A value of 0 is not transmitted, and an absent field
    /// reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int error
    {
      get { return _error; }
      set { _error = value; }
    }
    private int _profit = default(int);
    /// <summary>
    /// Int varint at tag 4. A negative profit takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="profit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int profit
    {
      get { return _profit; }
      set { _profit = value; }
    }
    private int _sale = default(int);
    /// <summary>
    /// Int varint at tag 5, key byte 0x28.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="sale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int sale
    {
      get { return _sale; }
      set { _sale = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds two counters, two repeated lists and a remaining-time int. The lists carry SellInfo and
  /// BuyInfo entries whose full layouts are defined above.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ExEnter")]
  public class ExEnter : global::ProtoBuf.IExtensible {
    public ExEnter() {}
    
    private int _snum;
    /// <summary>
    /// Int varint at tag 1, key byte 0x08. Zero is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="snum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int snum
    {
      get { return _snum; }
      set { _snum = value; }
    }
    private int _snumTongbao;
    /// <summary>
    /// Int varint at tag 2, key byte 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="snumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int snumTongbao
    {
      get { return _snumTongbao; }
      set { _snumTongbao = value; }
    }
    private readonly global::System.Collections.Generic.List<messages.down.SellInfo> _shipList = new global::System.Collections.Generic.List<messages.down.SellInfo>();
    /// <summary>
    /// Repeated SellInfo entries under tag 3, one length-delimited entry per element. They are
    /// appended in order, so decoding into a non-empty instance adds to existing items.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name="shipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<messages.down.SellInfo> shipList
    {
      get { return _shipList; }
    }
  
    private readonly global::System.Collections.Generic.List<messages.down.BuyInfo> _buyList = new global::System.Collections.Generic.List<messages.down.BuyInfo>();
    /// <summary>
    /// Repeated BuyInfo entries under tag 4. Each element may carry its own nested datalist and
    /// governor.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name="buyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<messages.down.BuyInfo> buyList
    {
      get { return _buyList; }
    }
  
    private int _lefttime;
    /// <summary>
    /// Int varint at tag 5, key byte 0x28, unrelated to the tag 11 lefttime inside each BuyInfo.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int lefttime
    {
      get { return _lefttime; }
      set { _lefttime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The two lists are declared first but use tags 4 and 5, while the scalar fields hold tags 1, 2,
  /// 3 and 6. Both lists reuse the SellInfo and BuyInfo contracts also used in ExEnter.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ExBuy")]
  public class ExBuy : global::ProtoBuf.IExtensible {
    public ExBuy() {}
    
    private readonly global::System.Collections.Generic.List<messages.down.SellInfo> _updateShip = new global::System.Collections.Generic.List<messages.down.SellInfo>();
    /// <summary>
    /// Repeated SellInfo under tag 4. An empty list writes nothing, so the reader gets an empty
    /// list rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name="updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<messages.down.SellInfo> updateShip
    {
      get { return _updateShip; }
    }
  
    private readonly global::System.Collections.Generic.List<messages.down.BuyInfo> _updateBuy = new global::System.Collections.Generic.List<messages.down.BuyInfo>();
    /// <summary>
    /// Repeated BuyInfo under tag 5, appended element by element through the getter.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name="updateBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<messages.down.BuyInfo> updateBuy
    {
      get { return _updateBuy; }
    }
  
    private long _money;
    /// <summary>
    /// A 64-bit varint at tag 1. A value of 0 is omitted, and one above int.MaxValue still fits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }
    private long _feiqian;
    /// <summary>
    /// A 64-bit varint at tag 2, matching the tag of ArriveNow.feiqian but not
    /// ChatMessageLaba.feiqian.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long feiqian
    {
      get { return _feiqian; }
      set { _feiqian = value; }
    }
    private long _tongbao;
    /// <summary>
    /// A 64-bit varint at tag 3, key byte 0x18.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long tongbao
    {
      get { return _tongbao; }
      set { _tongbao = value; }
    }
    private int _saving = default(int);
    /// <summary>
    /// Int varint at tag 6, key byte 0x30. It is the only non-long scalar in this message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="saving", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int saving
    {
      get { return _saving; }
      set { _saving = value; }
    }
    /// <summary>
    /// Keeps any unknown tags read into this message so they are written back unchanged on
    /// reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
