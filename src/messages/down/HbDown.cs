/*
 * Defines protobuf-net message contracts that are plain data holders: each public property maps to
 * a numbered protobuf field, and the serializer reads and writes values by those numbers, not by
 * the C# names. The messages nest. HangFast and UseShipExp carry lists of UpdateShip, and Upgrade
 * carries a single UpdateShip. ShopEnter carries lists of ShopTab and ShopGoods, and ShopBuy
 * carries one ShopGoods. The classes have no logic beyond accessors and the extension hook, so no
 * call order is required and all state is per instance. Scalar members at their declared default
 * are left off the wire, so a zero, false or empty value reads back exactly like an absent field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
    /// <summary>
    /// Message with two 64-bit values, a list of per-ship updates and a 32-bit amount; the contract
    /// name fixes the message name used in generated schemas, while the binary form depends only on
    /// the member numbers below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HangFast")]
    public class HangFast : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor before filling
        /// members from the wire, so field initializers run first and act as the values for any
        /// field the stream omits.
        /// </summary>
        public HangFast() { }
        
        /// <summary>
        /// Starting at default(long) matches the DefaultValue attribute below, so a freshly built
        /// object serializes to nothing for this member until a non-zero value is assigned.
        /// </summary>
        private long _feiqian = default(long);
        /// <summary>
        /// TwosComplement writes the long as a plain varint: 300 becomes the two bytes 0xAC 0x02
        /// after a one-byte key, while any negative value is sign-extended and always costs ten
        /// bytes. Changing the number 1 breaks compatibility with already encoded data; renaming
        /// the property does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _tongbao = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        /// <summary>
        /// The list is created once and exposed without a setter; during deserialization
        /// protobuf-net adds decoded items through the getter, so the property is never null.
        /// Deserializing into an already populated instance appends to the existing items rather
        /// than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateShip> _updateShip = new global::System.Collections.Generic.List<UpdateShip>();
        /// <summary>
        /// A repeated message field: each UpdateShip is written as its own length-delimited record
        /// tagged 3, in list order, and an empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateShip> updateShip
        {
            get { return _updateShip; }
        }

        /// <summary>
        /// Field 4 is a 32-bit varint; a value of 0 is skipped on write, so receivers cannot tell
        /// "added zero" from "not sent".
        /// </summary>
        private int _addexp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"addexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int addexp
        {
            get { return _addexp; }
            set { _addexp = value; }
        }
        /// <summary>
        /// Holds fields found on the wire that match no member of this class, so they survive a
        /// read followed by a write; it stays null until protobuf-net first needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through the IExtensible interface; with
        /// createIfMissing false it can return null when no unknown fields were stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Per-ship snapshot with 27 numbered members: fields 1–17 hold one set of stats and fields
    /// 18–27 repeat most of them under names ending in 2. Both sets are serialized independently.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpdateShip")]
    public class UpdateShip : global::ProtoBuf.IExtensible
    {
        public UpdateShip() { }

        /// <summary>
        /// A shipid of 0 equals the default and is not written, so a decoded update with no shipid
        /// field reads back as 0.
        /// </summary>
        private int _shipid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shipid
        {
            get { return _shipid; }
            set { _shipid = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _exp = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _expmax = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"expmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expmax
        {
            get { return _expmax; }
            set { _expmax = value; }
        }
        private int _life = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int life
        {
            get { return _life; }
            set { _life = value; }
        }
        private int _lifemax = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"lifemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lifemax
        {
            get { return _lifemax; }
            set { _lifemax = value; }
        }

        /// <summary>
        /// Like every list here, created once and filled through the getter, so it is empty rather
        /// than null when the field is absent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attack = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Packed puts all integers into one length-delimited record. For example, [1, 2, 300] is
        /// written as key 0x3A (7&lt;&lt;3 | 2 = 58), length 4, then 0x01 0x02 0xAC 0x02, which is
        /// six bytes in total. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> attack
        {
            get { return _attack; }
        }

        private int _defense = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defense
        {
            get { return _defense; }
            set { _defense = value; }
        }
        private int _aSpd = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"aSpd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aSpd
        {
            get { return _aSpd; }
            set { _aSpd = value; }
        }
        private int _volume = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        private int _speed = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        /// <summary>
        /// Bools are encoded as a one-byte varint; false equals the default and is omitted, so only
        /// true values appear on the wire.
        /// </summary>
        private bool _upgradeLimited = default(bool);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"upgradeLimited", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool upgradeLimited
        {
            get { return _upgradeLimited; }
            set { _upgradeLimited = value; }
        }
        /// <summary>
        /// Field 13 follows the same rule as field 12: an unset flag and an explicit false are
        /// indistinguishable after decoding.
        /// </summary>
        private bool _isUpgrade = default(bool);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"isUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isUpgrade
        {
            get { return _isUpgrade; }
            set { _isUpgrade = value; }
        }

        /// <summary>
        /// Field numbers are scoped per message, so this addexp at 14 is unrelated on the wire to
        /// HangFast's addexp at 4, even though both are 32-bit varints.
        /// </summary>
        private int _addexp = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"addexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int addexp
        {
            get { return _addexp; }
            set { _addexp = value; }
        }

        /// <summary>
        /// Fields 15, 16 and 17 encode the same way as the earlier ints. Field 15 is the last
        /// number whose key fits one byte ((15&lt;&lt;3)|0 = 120); from field 16 onward the key
        /// needs two bytes.
        /// </summary>
        private int _hit = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hit
        {
            get { return _hit; }
            set { _hit = value; }
        }
        private int _dodge = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }
        private int _accu = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"accu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int accu
        {
            get { return _accu; }
            set { _accu = value; }
        }

        /// <summary>
        /// From here the members repeat earlier stats with a 2 suffix under numbers 18–27. Each
        /// needs a two-byte key, e.g. field 18 as a varint gives (18&lt;&lt;3)|0 = 144, encoded
        /// 0x90 0x01.
        /// </summary>
        private int _life2 = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"life2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int life2
        {
            get { return _life2; }
            set { _life2 = value; }
        }
        private int _lifemax2 = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"lifemax2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lifemax2
        {
            get { return _lifemax2; }
            set { _lifemax2 = value; }
        }
        /// <summary>
        /// Second packed integer list, independent of attack; it is created eagerly, never null,
        /// and appended to on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attack2 = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The key for packed field 20 is (20&lt;&lt;3)|2 = 162, written as 0x A2 0x01, followed by
        /// the byte length of all varints combined.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, Name = @"attack2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> attack2
        {
            get { return _attack2; }
        }

        private int _defense2 = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"defense2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defense2
        {
            get { return _defense2; }
            set { _defense2 = value; }
        }
        private int _aSpd2 = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"aSpd2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aSpd2
        {
            get { return _aSpd2; }
            set { _aSpd2 = value; }
        }
        private int _volume2 = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"volume2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int volume2
        {
            get { return _volume2; }
            set { _volume2 = value; }
        }
        private int _speed2 = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"speed2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed2
        {
            get { return _speed2; }
            set { _speed2 = value; }
        }

        private int _hit2 = default(int);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"hit2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hit2
        {
            get { return _hit2; }
            set { _hit2 = value; }
        }
        private int _dodge2 = default(int);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"dodge2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dodge2
        {
            get { return _dodge2; }
            set { _dodge2 = value; }
        }
        private int _accu2 = default(int);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"accu2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int accu2
        {
            get { return _accu2; }
            set { _accu2 = value; }
        }
        /// <summary>
        /// Same unknown-field store as in HangFast; each message instance keeps its own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message that pairs a single UpdateShip with two 64-bit values; member numbers here restart
    /// at 1 and do not line up with HangFast's numbering.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Upgrade")]
    public class Upgrade : global::ProtoBuf.IExtensible
    {
        public Upgrade() { }

        /// <summary>
        /// Starts as null, and a null reference is not written, so after decoding a message without
        /// field 1 this stays null and callers must check for null before reading ship stats.
        /// </summary>
        private UpdateShip _updateShip = default(UpdateShip);
        /// <summary>
        /// The nested UpdateShip is written as a length-delimited record tagged 1 containing that
        /// object's own encoded fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(UpdateShip))]
        public UpdateShip updateShip
        {
            get { return _updateShip; }
            set { _updateShip = value; }
        }
        /// <summary>
        /// Same name as HangFast field 1 but stored here as field 2; the numbers, not the names,
        /// must match between encoder and decoder.
        /// </summary>
        private long _feiqian = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _tongbao = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message carrying two repeated lists and no scalars; an instance with both lists empty
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UseShipExp")]
    public class UseShipExp : global::ProtoBuf.IExtensible
    {
        public UseShipExp() { }
        
        /// <summary>
        /// Tagged 1; list order on the wire is kept on read, and the list is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateShip> _updateShip = new global::System.Collections.Generic.List<UpdateShip>();
        [global::ProtoBuf.ProtoMember(1, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateShip> updateShip
        {
            get { return _updateShip; }
        }
        /// <summary>
        /// Repeated UpdateItem records tagged 2. Records of fields 1 and 2 may interleave on the
        /// wire, but each list keeps the relative order of its own items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Small message of an int and two strings; none of its members are required, so any subset may
    /// be present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShopTab")]
    public class ShopTab : global::ProtoBuf.IExtensible
    {
        public ShopTab() { }

        /// <summary>
        /// An id of 0 is treated as the default and is not written.
        /// </summary>
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Initialised to the empty string, matching the DefaultValue below, so the property starts
        /// non-null; a value equal to that default is skipped on write.
        /// </summary>
        private string _name = "";
        /// <summary>
        /// Strings are written as UTF-8 bytes prefixed with their byte length, tagged with wire
        /// type 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Same encoding and default handling as name, under field 3.
        /// </summary>
        private string _intro = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string intro
        {
            get { return _intro; }
            set { _intro = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message of eleven scalar members: one float and ten 32-bit ints, each omitted when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShopGoods")]
    public class ShopGoods : global::ProtoBuf.IExtensible
    {
        public ShopGoods() { }

        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _tab = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tab
        {
            get { return _tab; }
            set { _tab = value; }
        }
        /// <summary>
        /// FixedSize writes the float as four little-endian bytes after key (3&lt;&lt;3)|5 = 29,
        /// whatever its magnitude; 0.0 equals the default and is not written at all.
        /// </summary>
        private float _proportion = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"proportion", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float proportion
        {
            get { return _proportion; }
            set { _proportion = value; }
        }
        /// <summary>
        /// Plain 32-bit varint; a negative value would take ten bytes because ints are
        /// sign-extended before encoding.
        /// </summary>
        private int _lefttime = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lefttime
        {
            get { return _lefttime; }
            set { _lefttime = value; }
        }
        private int _itemsn = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"itemsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemsn
        {
            get { return _itemsn; }
            set { _itemsn = value; }
        }
        private int _price = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Held only as an int here; which values are valid is decided by whoever reads the
        /// message, not by this class.
        /// </summary>
        private int _currency = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        private int _max = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max
        {
            get { return _max; }
            set { _max = value; }
        }
        private int _num = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private int _order = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int order
        {
            get { return _order; }
            set { _order = value; }
        }
        /// <summary>
        /// Field 11 is independent of num at field 9 and max at field 8; the class enforces no
        /// relation among them.
        /// </summary>
        private int _count = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message grouping two repeated nested lists with two 32-bit values; the lists are filled by
    /// appending during deserialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShopEnter")]
    public class ShopEnter : global::ProtoBuf.IExtensible
    {
        public ShopEnter() { }
        
        /// <summary>
        /// Each ShopTab is written as its own record tagged 1, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopTab> _tablist = new global::System.Collections.Generic.List<ShopTab>();
        [global::ProtoBuf.ProtoMember(1, Name = @"tablist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopTab> tablist
        {
            get { return _tablist; }
        }
        /// <summary>
        /// Each ShopGoods is written as its own record tagged 2; the class does not check that
        /// goods refer to any entry in tablist.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopGoods> _goodslist = new global::System.Collections.Generic.List<ShopGoods>();
        [global::ProtoBuf.ProtoMember(2, Name = @"goodslist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopGoods> goodslist
        {
            get { return _goodslist; }
        }
        /// <summary>
        /// lefttime (field 3) and pearlLefttime (field 4) are separate varints, each omitted when
        /// zero.
        /// </summary>
        private int _lefttime = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lefttime
        {
            get { return _lefttime; }
            set { _lefttime = value; }
        }
        private int _pearlLefttime = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pearlLefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pearlLefttime
        {
            get { return _pearlLefttime; }
            set { _pearlLefttime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message carrying several 64-bit totals, a list of item updates and an optional single
    /// ShopGoods.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShopBuy")]
    public class ShopBuy : global::ProtoBuf.IExtensible
    {
        public ShopBuy() { }

        /// <summary>
        /// int64 varint; zero is skipped on write, so a receiver treats a missing money field as 0.
        /// </summary>
        private long _money = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private long _feiqian = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _tongbao = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }

        /// <summary>
        /// Created once, never null, filled by appending during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(4, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }
        /// <summary>
        /// Null by default and not written while null; after decoding, a null here means field 5
        /// was absent.
        /// </summary>
        private ShopGoods _updateGoods = default(ShopGoods);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"updateGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ShopGoods))]
        public ShopGoods updateGoods
        {
            get { return _updateGoods; }
            set { _updateGoods = value; }
        }
        /// <summary>
        /// Fields 6–8 are 64-bit varints like fields 1–3, each left off the wire when zero.
        /// </summary>
        private long _pearl = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }
        private long _shell = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }
        private long _starfish = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"starfish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starfish
        {
            get { return _starfish; }
            set { _starfish = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message of fifteen members mixing 32-bit and 64-bit varints with one repeated UpdateItem
    /// list and one optional nested CaptainInfo.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UseDepot")]
    public class UseDepot : global::ProtoBuf.IExtensible
    {
        public UseDepot() { }

        /// <summary>
        /// int32 and int64 varints share a wire format, so widening a field like this to long would
        /// still read old data, while values above the int range would be truncated if read back as
        /// int.
        /// </summary>
        private int _honor = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        private int _roleLevel = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleLevel
        {
            get { return _roleLevel; }
            set { _roleLevel = value; }
        }
        private long _money = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private long _feiqian = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        /// <summary>
        /// Created once, never null; decoded items are appended in stream order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(5, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }
        /// <summary>
        /// snum at field 6 and snumTongbao at field 7 are separate counts; a zero in either is not
        /// written.
        /// </summary>
        private int _snum = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"snum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snum
        {
            get { return _snum; }
            set { _snum = value; }
        }
        private int _snumTongbao = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"snumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snumTongbao
        {
            get { return _snumTongbao; }
            set { _snumTongbao = value; }
        }
        /// <summary>
        /// Null unless set; a null reference is not written, so callers must check for null after
        /// decoding.
        /// </summary>
        private CaptainInfo _newCaptain = default(CaptainInfo);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"newCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(CaptainInfo))]
        public CaptainInfo newCaptain
        {
            get { return _newCaptain; }
            set { _newCaptain = value; }
        }
        /// <summary>
        /// Fields 9 and 10 follow the same pattern as fields 6 and 7.
        /// </summary>
        private int _fbnum = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"fbnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnum
        {
            get { return _fbnum; }
            set { _fbnum = value; }
        }
        private int _fbnumTongbao = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"fbnumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnumTongbao
        {
            get { return _fbnumTongbao; }
            set { _fbnumTongbao = value; }
        }
        private long _shell = default(long);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }
        private long _pearl = default(long);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }

        /// <summary>
        /// 32-bit varint under field 13; zero is omitted on write.
        /// </summary>
        private int _stockNum = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"stockNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stockNum
        {
            get { return _stockNum; }
            set { _stockNum = value; }
        }
        private long _starfish = default(long);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"starfish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starfish
        {
            get { return _starfish; }
            set { _starfish = value; }
        }
        /// <summary>
        /// Field 15 is the last number whose key fits in one byte; any member numbered 16 or higher
        /// would need two.
        /// </summary>
        private long _glory = default(long);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long glory
        {
            get { return _glory; }
            set { _glory = value; }
        }
        /// <summary>
        /// Per-instance store for unrecognised fields, created lazily through the explicit
        /// IExtensible method below, as in the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
