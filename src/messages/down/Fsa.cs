/*
 * Holds one protobuf-net record of 23 scalar or nested members plus two repeated IdNum lists,
 * goodslist at tag 8 and itemlist at tag 15. Its tags run from 1 to 26 and skip 17. EgEnter embeds
 * these records in its text list. Strings start empty and ints, longs and bools start at zero or
 * false, so a field missing from input reads back as that value and is not written while
 * unchanged.
 */
using System;
using System.Collections.Generic;

namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"Fsa")]
  public class Fsa : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each backing field's start value equals its DefaultValue attribute: 0 for ints, false for
    /// bools and "" for strings. Keeping them equal is what allows unchanged members to be skipped
    /// on write.
    /// </summary>
    private int _type;
    private bool _isChat;
    private int _chan;
    private int _doc;
    /// <summary>
    /// Strings start empty rather than null. After reading a message that omitted server, rolename,
    /// content, sid, plat or resid, those properties hold "" rather than null.
    /// </summary>
    private string _server = "";
    private string _rolename = "";
    private int _campid;
    private int _id;
    private int _num;
    private int _quality;
    private int _rank;
    private int _capacity;
    /// <summary>
    /// player2 starts null and its DefaultValue is null, so it is written only when assigned and
    /// stays null when tag 14 is absent. Check it for null before use.
    /// </summary>
    private UserBrief _player2;
    private long _time;
    private string _content = "";
    private string _sid = "";
    private bool _isFightend;
    private int _currency;
    private string _plat = "";
    private int _titleId;
    private string _resid = "";
    private int _sex;
    private int _foo;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Bools use the default varint form, one byte 00 or 01 after the tag, and false is omitted
    /// entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isChat
    {
      get { return _isChat; }
      set { _isChat = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"chan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chan
    {
      get { return _chan; }
      set { _chan = value; }
    }

    /// <summary>
    /// This list sits above doc in the source but backs the goodslist property at tag 8. Its
    /// placement in the class has no effect on serialization.
    /// </summary>
    private readonly System.Collections.Generic.List<IdNum> _goodslist = new System.Collections.Generic.List<IdNum>();
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"doc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int doc
    {
      get { return _doc; }
      set { _doc = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string server
    {
      get { return _server; }
      set { _server = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rolename
    {
      get { return _rolename; }
      set { _rolename = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int campid
    {
      get { return _campid; }
      set { _campid = value; }
    }
    /// <summary>
    /// Each IdNum entry is a separate tag-8 sub-message, and deserializing appends to this readonly
    /// list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name = @"goodslist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<IdNum> goodslist
    {
      get { return _goodslist; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int capacity
    {
      get { return _capacity; }
      set { _capacity = value; }
    }
    /// <summary>
    /// Written as a length-prefixed nested message whose contents are set by UserBrief's own
    /// contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"player2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(UserBrief))]
    public UserBrief player2
    {
      get { return _player2; }
      set { _player2 = value; }
    }

    /// <summary>
    /// itemlist shares the IdNum element type with goodslist but uses tag 15, so the two lists stay
    /// separate on the wire.
    /// </summary>
    private readonly System.Collections.Generic.List<IdNum> _itemlist = new System.Collections.Generic.List<IdNum>();
    [global::ProtoBuf.ProtoMember(15, Name = @"itemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<IdNum> itemlist
    {
      get { return _itemlist; }
    }

    /// <summary>
    /// A long varint takes one byte per seven bits of value. For example, 100 takes one byte and
    /// 1,000,000 (20 bits) takes three.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }

    /// <summary>
    /// content starts at tag 18 because no member uses tag 17. A tag-17 field in the input does not
    /// map to a property and is kept in the extension object instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"sid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sid
    {
      get { return _sid; }
      set { _sid = value; }
    }
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"isFightend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFightend
    {
      get { return _isFightend; }
      set { _isFightend = value; }
    }
    /// <summary>
    /// currency is an int at tag 21, between the bool isFightend (20) and the string plat (22).
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currency
    {
      get { return _currency; }
      set { _currency = value; }
    }
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string plat
    {
      get { return _plat; }
      set { _plat = value; }
    }
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int titleId
    {
      get { return _titleId; }
      set { _titleId = value; }
    }
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string resid
    {
      get { return _resid; }
      set { _resid = value; }
    }
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// foo holds the highest tag, 26. A new member needs an unused number, either 17 or one above
    /// 26.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"foo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int foo
    {
      get { return _foo; }
      set { _foo = value; }
    }

    /// <summary>
    /// Unmapped input, such as a tag-17 field, is held here and written back when this record is
    /// reserialized. The store is created only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
