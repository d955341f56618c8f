/*
 * Defines protobuf-net message contracts that hold data only; the serializer fills them from the
 * wire or writes them out using the field numbers in their ProtoMember attributes. While reading,
 * the serializer creates each instance through its public parameterless constructor. It then sets
 * scalar properties through their setters and appends into the read-only lists through their
 * getters. Every class implements IExtensible, so fields it does not declare are kept in a lazily
 * created extension object and survive a read followed by a rewrite. Several messages reuse the
 * same payload shapes, such as UpdateItem or IdNum lists, and the IapGiftInfo type is embedded in
 * both purchase messages.
 */
namespace messages.down
{
    /// <summary>
    /// Declares no fields. Writing a fresh instance produces zero bytes, and reading any payload
    /// into it leaves every field that arrives in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumeGoogle")]
    public class ConsumeGoogle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true, which happens
        /// when the serializer meets a field number this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The serializer creates instances through this parameterless constructor before it sets
        /// any member.
        /// </summary>
        public ConsumeGoogle() {}

        /// <summary>
        /// Passes the field by ref so the helper can store a newly created extension in it. With
        /// createIfMissing false it only returns the current value, which may still be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    /// <summary>
    /// Same empty shape as the message above. Protobuf does not write contract names, so both
    /// encode identically, and the reader has to know which of the two types to deserialize into.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumeApple")]
    public class ConsumeApple : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Lazily created holder for unknown fields, exactly as in the empty message above.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public ConsumeApple() {}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    /// <summary>
    /// Carries two optional strings: msg at field 1 and shortid at field 2. Both use the
    /// length-delimited wire type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OrderAppota")]
    public class OrderAppota : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public OrderAppota() {}

        /// <summary>
        /// Starts as the empty string, which equals the DefaultValue below. An untouched msg is
        /// therefore not written, and reading a message without field 1 leaves it empty rather than
        /// null. A null assigned through the setter is stored and returned as is.
        /// </summary>
        private string _msg = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
            public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>
        /// Follows the same default rule as msg. On the wire it is preceded by the key byte 0x12,
        /// which is (2 &lt;&lt; 3) | 2: field number 2 shifted left three bits, combined with the
        /// length-delimited wire type.
        /// </summary>
        private string _shortid = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shortid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
            public string shortid
        {
            get { return _shortid; }
            set { _shortid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    /// <summary>
    /// Holds a single repeated IdNum field and no scalars.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CaptainOwning")]
    public class CaptainOwning : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public CaptainOwning() {}

        /// <summary>
        /// Readonly and created with the instance, so the getter never returns null. The serializer
        /// appends each decoded IdNum to this same list. An empty list writes nothing. Reading into
        /// an instance that already holds entries adds to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IdNum> _ownerlist = new global::System.Collections.Generic.List<IdNum>();
        [global::ProtoBuf.ProtoMember(1, Name=@"ownerlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IdNum> ownerlist
        {
            get { return _ownerlist; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CaptainCombo")]
    public class CaptainCombo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until set. Because the DefaultValue below is also null, an unset captain is simply
        /// absent on the wire, and a reader sees null.
        /// </summary>
        private CaptainInfo _newCaptain = null;
        private global::ProtoBuf.IExtension extensionObject;

        public CaptainCombo() {}

        /// <summary>
        /// When present, the CaptainInfo is written as a length-delimited submessage under field 1,
        /// with key byte 0x0A, which is (1 &lt;&lt; 3) | 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CaptainInfo newCaptain
        {
            get { return _newCaptain; }
            set { _newCaptain = value; }
        }

        /// <summary>
        /// Repeated field 2. Each UpdateItem becomes its own length-delimited entry with the same
        /// field number, so two items appear as two consecutive field-2 records rather than one
        /// packed block.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    /// <summary>
    /// Carries only an UpdateItem list at field 1. An instance with no entries encodes to zero
    /// bytes, the same as the empty messages above.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Resolve")]
    public class Resolve : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public Resolve() {}

        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(1, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fuse")]
    public class Fuse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields start at zero or null, matching the DefaultValue of each property. Any of
        /// them left unchanged is omitted on write and reads back with that same value.
        /// </summary>
        private int _product = default(int);
        private long _money = default(long);
        private ShipDetail _updateShip = null;
        private global::ProtoBuf.IExtension extensionObject;

        public Fuse() {}

        /// <summary>
        /// TwosComplement writes the value as a plain varint. Values 0 to 127 take one byte, but
        /// any negative value is sign-extended to 64 bits and always takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int product
        {
            get { return _product; }
            set { _product = value; }
        }
        /// <summary>
        /// This money is a long, while the money in IapGiftInfo is an int, so only this one holds
        /// values above 2,147,483,647. It is still a varint: 300 becomes the two bytes 0xAC 0x02,
        /// which are the low seven bits 0x2C with the continuation bit set, followed by 300
        /// &gt;&gt; 7 = 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Sits at field 3, between the scalar fields. Field numbers, not source order, define the
        /// encoding. Moving members in the source changes nothing on the wire, while renumbering
        /// them breaks compatibility with peers built against the current numbers.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        /// <summary>
        /// Optional ShipDetail submessage at field 4. It is left out while null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShipDetail updateShip
        {
            get { return _updateShip; }
            set { _updateShip = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    /// <summary>
    /// Same layout as Resolve: one UpdateItem list at field 1 and no scalars.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshShop")]
    public class RefreshShop : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public RefreshShop() {}

        /// <summary>
        /// Never null, and an empty list writes nothing, as with the other UpdateItem lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(1, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AutoGoFuben")]
    public class AutoGoFuben : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned. A message that omits field 1 leaves zone null, so code reading it
        /// must allow for that.
        /// </summary>
        private Zone _zone = null;
        private int _speed = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        public AutoGoFuben() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Zone zone
        {
            get { return _zone; }
            set { _zone = value; }
        }
        /// <summary>
        /// Written as an int32 varint. A speed of 0 equals the default and is not sent, so a reader
        /// cannot tell an explicit 0 from a missing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    /// <summary>
    /// Thirteen fields mix strings, an IdNum list at field 7 and int counters. The whole object is
    /// also nested inside PurchaseGiftOK and PurchaseNewbieOK, so any change to its numbering
    /// affects those two messages as well.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IapGiftInfo")]
    public class IapGiftInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The int backing fields are declared together here, while the string backing fields sit
        /// next to their properties. Declaration order has no effect on the encoding.
        /// </summary>
        private int _fee = default(int);
        private int _money = default(int);
        private int _feiqian = default(int);
        private int _pearl = default(int);
        private int _vipExp = default(int);
        private int _status = default(int);
        private int _lefttime = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        public IapGiftInfo() {}

        /// <summary>
        /// Every string in this class starts empty and is skipped on write while it equals the
        /// empty DefaultValue.
        /// </summary>
        private string _id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
            public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _resid = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
            public string resid
        {
            get { return _resid; }
            set { _resid = value; }
        }
        /// <summary>
        /// Currency is held as free text and fee as an int. Nothing in this class checks either
        /// value or relates one to the other.
        /// </summary>
        private string _currency = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
            public string currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        /// <summary>
        /// Field 4, encoded as an int32 varint. A fee of 0 is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fee
        {
            get { return _fee; }
            set { _fee = value; }
        }
        private string _body = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
            public string body
        {
            get { return _body; }
            set { _body = value; }
        }
        /// <summary>
        /// Stored as a string, not a number. Its content is passed through unchanged, and no
        /// arithmetic against fee is possible without parsing it first.
        /// </summary>
        private string _originPrice = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"originPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
            public string originPrice
        {
            get { return _originPrice; }
            set { _originPrice = value; }
        }
        /// <summary>
        /// Field 7 is repeated. The list always exists, and the serializer only appends to it, so
        /// reusing an instance for a second read accumulates items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IdNum> _item = new global::System.Collections.Generic.List<IdNum>();
        [global::ProtoBuf.ProtoMember(7, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IdNum> item
        {
            get { return _item; }
        }

        /// <summary>
        /// An int, so values are limited to the range -2,147,483,648 to 2,147,483,647, unlike the
        /// long money in Fuse.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Fields 9 to 11 follow the same int32 varint rule: zero is omitted, and negatives cost
        /// ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"vipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipExp
        {
            get { return _vipExp; }
            set { _vipExp = value; }
        }
        /// <summary>
        /// No range is enforced on status. Any int, including a negative one, is accepted and
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// A plain int set and read as given. Nothing here counts it down or compares it with a
        /// clock.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lefttime
        {
            get { return _lefttime; }
            set { _lefttime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseGiftOK")]
    public class PurchaseGiftOK : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// firstRecharge is an int, not a bool, so any integer value round-trips unchanged.
        /// </summary>
        private int _firstRecharge = default(int);
        /// <summary>
        /// Holds a reference to the IapGiftInfo it is given. Later edits to that object are
        /// therefore visible through this message before it is serialized.
        /// </summary>
        private IapGiftInfo _fuliIapGift = null;
        private global::ProtoBuf.IExtension extensionObject;

        public PurchaseGiftOK() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"firstRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int firstRecharge
        {
            get { return _firstRecharge; }
            set { _firstRecharge = value; }
        }
        /// <summary>
        /// Written as a length-delimited submessage under field 2 when non-null. It is omitted when
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fuliIapGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public IapGiftInfo fuliIapGift
        {
            get { return _fuliIapGift; }
            set { _fuliIapGift = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    /// <summary>
    /// Has the same layout as PurchaseGiftOK, with the nested gift under a different property name.
    /// Names are not on the wire, so the two messages encode identically for equal values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseNewbieOK")]
    public class PurchaseNewbieOK : global::ProtoBuf.IExtensible
    {
        private int _firstRecharge = default(int);
        private IapGiftInfo _fuliIapNewbie = null;
        private global::ProtoBuf.IExtension extensionObject;

        public PurchaseNewbieOK() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"firstRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int firstRecharge
        {
            get { return _firstRecharge; }
            set { _firstRecharge = value; }
        }
        /// <summary>
        /// A separate IapGiftInfo instance at field 2. It is null unless the sender included one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fuliIapNewbie", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public IapGiftInfo fuliIapNewbie
        {
            get { return _fuliIapNewbie; }
            set { _fuliIapNewbie = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhengbaEnter")]
    public class ZhengbaEnter : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// status, start and winNum are int32 varints that are omitted at zero, as in the other
        /// messages.
        /// </summary>
        private int _status = default(int);
        private int _start = default(int);
        private int _winNum = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        public ZhengbaEnter() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// A, B and C are three separate lists at fields 2, 3 and 5. They all use the RankInfo type
        /// nested in this class, not any outer type with that name.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RankInfo> _A = new global::System.Collections.Generic.List<RankInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"A", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankInfo> A
        {
            get { return _A; }
        }

        private readonly global::System.Collections.Generic.List<RankInfo> _B = new global::System.Collections.Generic.List<RankInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"B", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankInfo> B
        {
            get { return _B; }
        }

        /// <summary>
        /// Field 4 sits between the list fields. Field numbers, not member order, decide how the
        /// encoding is laid out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int start
        {
            get { return _start; }
            set { _start = value; }
        }
        private readonly global::System.Collections.Generic.List<RankInfo> _C = new global::System.Collections.Generic.List<RankInfo>();
        [global::ProtoBuf.ProtoMember(5, Name=@"C", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankInfo> C
        {
            get { return _C; }
        }

        /// <summary>
        /// Repeated MatchInfo entries at field 6. Like the rank lists, it is never null, and reads
        /// append to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MatchInfo> _matchlist = new global::System.Collections.Generic.List<MatchInfo>();
        [global::ProtoBuf.ProtoMember(6, Name=@"matchlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MatchInfo> matchlist
        {
            get { return _matchlist; }
        }

        /// <summary>
        /// Held as a string, like the role ids in RankInfo and MatchInfo. Nothing in these types
        /// links a value here to an entry in those lists.
        /// </summary>
        private string _winRoleid = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"winRoleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
            public string winRoleid
        {
            get { return _winRoleid; }
            set { _winRoleid = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"winNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int winNum
        {
            get { return _winNum; }
            set { _winNum = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
        /// <summary>
        /// Nested inside ZhengbaEnter, so code elsewhere names it ZhengbaEnter.RankInfo. Its field
        /// numbers restart at 1 because each message type has its own number space.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
        public class RankInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The int backing fields start at zero, which equals the DefaultValue of each
            /// property, so zero values are never sent.
            /// </summary>
            private int _rank = default(int);
            private int _titleId = default(int);
            private int _power = default(int);
            private global::ProtoBuf.IExtension extensionObject;

            public RankInfo() {}

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            private string _rolename = string.Empty;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rolename
            {
                get { return _rolename; }
                set { _rolename = value; }
            }
            /// <summary>
            /// server and plat are independent strings. Both default to empty and are omitted while
            /// empty.
            /// </summary>
            private string _server = string.Empty;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string server
            {
                get { return _server; }
                set { _server = value; }
            }
            private string _plat = string.Empty;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string plat
            {
                get { return _plat; }
                set { _plat = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int titleId
            {
                get { return _titleId; }
                set { _titleId = value; }
            }
            private string _resid = string.Empty;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string resid
            {
                get { return _resid; }
                set { _resid = value; }
            }
            /// <summary>
            /// Stored as an int. A power above int.MaxValue cannot be represented here.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int power
            {
                get { return _power; }
                set { _power = value; }
            }
            /// <summary>
            /// Uses field 8 as a string. Reads that omit it leave roleid empty, never null.
            /// </summary>
            private string _roleid = string.Empty;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string roleid
            {
                get { return _roleid; }
                set { _roleid = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchInfo")]
        public class MatchInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Only rank is an int; the other four members are strings.
            /// </summary>
            private int _rank = default(int);
            private global::ProtoBuf.IExtension extensionObject;

            public MatchInfo() {}

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            /// <summary>
            /// roleid1 and roleid2 are separate fields. No check requires them to differ or to
            /// match any RankInfo.roleid.
            /// </summary>
            private string _roleid1 = string.Empty;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleid1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string roleid1
            {
                get { return _roleid1; }
                set { _roleid1 = value; }
            }
            private string _roleid2 = string.Empty;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleid2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string roleid2
            {
                get { return _roleid2; }
                set { _roleid2 = value; }
            }
            /// <summary>
            /// An empty winRoleid is the default and is not written, so an unset winner and an
            /// explicit empty string look the same to a reader.
            /// </summary>
            private string _winRoleid = string.Empty;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"winRoleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string winRoleid
            {
                get { return _winRoleid; }
                set { _winRoleid = value; }
            }
            /// <summary>
            /// Carried as a string and passed through unchanged.
            /// </summary>
            private string _fightId = string.Empty;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string fightId
            {
                get { return _fightId; }
                set { _fightId = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
        }

    }

    /// <summary>
    /// Another message without declared fields. A fresh instance serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhengbaLeave")]
    public class ZhengbaLeave : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public ZhengbaLeave() {}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhengbaDare")]
    public class ZhengbaDare : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// feiqian and tongbao are longs here, while the feiqian in IapGiftInfo is an int. Only
        /// this message can carry values beyond the int range.
        /// </summary>
        private long _feiqian = default(long);
        private long _tongbao = default(long);
        private global::ProtoBuf.IExtension extensionObject;

        public ZhengbaDare() {}

        /// <summary>
        /// Field 1 comes before the two scalar fields. The list always exists, is written only when
        /// it has entries, and is appended to on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(1, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        /// <summary>
        /// Field 3, written as an int64 varint. A value of 0 is omitted, and any negative value
        /// takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }

        /// <summary>
        /// Creates the extension holder on demand, in the same way as every other message in this
        /// namespace.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }

}
