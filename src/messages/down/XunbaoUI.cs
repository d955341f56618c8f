/*
 * Declares two protobuf-net message contracts, XunbaoUI and XunbaoGo, each a flat record of ints,
 * longs and strings plus one repeated IdNum list. Tags 1 to 15 carry the same names and types in
 * both classes. From tag 16 on they diverge: XunbaoUI puts titleId, power, xunMoney, num, total
 * and rareNum at 16 to 21, while XunbaoGo puts feiqian, tongbao, titleId, power, xunMoney and
 * money there, three of them as longs. Neither class has logic beyond accessors and the extension
 * hook, so no state is shared and no call order is needed; a payload has to be decoded with the
 * class that wrote it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
    /// <summary>
    /// Twenty-one optional members with tags 1 to 21 in declaration order. Every scalar starts at 0
    /// or empty, equal to its DefaultValue, and is left off the wire at that value, so a fresh
    /// instance encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XunbaoUI")]
    public class XunbaoUI : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Key 8 and then the varint, so a cityid of 5 costs two bytes, 8 and 5; an absent tag 1
        /// leaves 0.
        /// </summary>
        private int _cityid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        private int _xunProgress;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"xunProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int xunProgress
        {
            get { return _xunProgress; }
            set { _xunProgress = value; }
        }
        /// <summary>
        /// All int members here use TwosComplement: values from 0 to 127 take one byte, 128 to
        /// 16383 take two, and any negative value takes ten.
        /// </summary>
        private int _freeXunnum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"freeXunnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int freeXunnum
        {
            get { return _freeXunnum; }
            set { _freeXunnum = value; }
        }
        private int _xunTongbao;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"xunTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int xunTongbao
        {
            get { return _xunTongbao; }
            set { _xunTongbao = value; }
        }
        /// <summary>
        /// status and type are bare ints; this class gives their values no meaning and sets no
        /// range on them.
        /// </summary>
        private int _status;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Tag 7 list of IdNum records, never null and filled by appending. Each item goes out as
        /// key 58 (tag 7, wire type 2), its length and its body, in list order, and decoding into a
        /// reused instance adds to the items it already holds.
        /// </summary>
        private readonly List<IdNum> _itemlist = new List<IdNum>();
        [global::ProtoBuf.ProtoMember(7, Name=@"itemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<IdNum> itemlist
        {
            get { return _itemlist; }
        }
		
        private int _currency;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        private int _cost;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        /// <summary>
        /// Strings travel as UTF-8 with a length prefix under wire type 2; plat at tag 10 uses key
        /// 82, so a one-character value such as "x" is sent as 82, 1, 0x78.
        /// </summary>
        private string _plat = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string plat
        {
            get { return _plat; }
            set { _plat = value; }
        }
        private string _server = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server
        {
            get { return _server; }
            set { _server = value; }
        }
        /// <summary>
        /// rolename and resid follow the same rule as plat: empty means omitted on write and empty
        /// again on read.
        /// </summary>
        private string _rolename = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rolename
        {
            get { return _rolename; }
            set { _rolename = value; }
        }
        private int _xunNum;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"xunNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int xunNum
        {
            get { return _xunNum; }
            set { _xunNum = value; }
        }
        private string _resid = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resid
        {
            get { return _resid; }
            set { _resid = value; }
        }
        /// <summary>
        /// Tag 15 is the last tag whose name and type match XunbaoGo.
        /// </summary>
        private int _sex;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// From here the layouts differ. Tag 16 is titleId here but feiqian in XunbaoGo, so a
        /// XunbaoUI payload read as XunbaoGo would put titleId into feiqian.
        /// </summary>
        private int _titleId;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }
        private int _power;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }
        /// <summary>
        /// xunMoney sits at tag 18 here and at tag 20 in XunbaoGo, where tag 18 is titleId.
        /// </summary>
        private int _xunMoney;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"xunMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int xunMoney
        {
            get { return _xunMoney; }
            set { _xunMoney = value; }
        }
        /// <summary>
        /// num, total and rareNum at tags 19 to 21 have no members of the same name in XunbaoGo,
        /// whose tags 19 to 21 are power, xunMoney and money.
        /// </summary>
        private int _num;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private int _total;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int total
        {
            get { return _total; }
            set { _total = value; }
        }
        private int _rareNum;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"rareNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int rareNum
        {
            get { return _rareNum; }
            set { _rareNum = value; }
        }
        /// <summary>
        /// Fields with tags this class does not declare, such as 22 and above from a wider layout,
        /// are kept here and written back out on serialization; the store is created only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shares the first fifteen tags with XunbaoUI and then declares six members of its own at tags
    /// 16 to 21, three of them longs. A fresh instance likewise encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XunbaoGo")]
    public class XunbaoGo : ProtoBuf.IExtensible
    {
        private int _cityid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        private int _xunProgress;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"xunProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int xunProgress
        {
            get { return _xunProgress; }
            set { _xunProgress = value; }
        }
        private int _freeXunnum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"freeXunnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int freeXunnum
        {
            get { return _freeXunnum; }
            set { _freeXunnum = value; }
        }
        private int _xunTongbao;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"xunTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int xunTongbao
        {
            get { return _xunTongbao; }
            set { _xunTongbao = value; }
        }
        private int _status;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Same never-null, append-on-decode list under tag 7 as in XunbaoUI, so IdNum payloads
        /// move between the two classes unchanged.
        /// </summary>
        private readonly List<IdNum> _itemlist = new List<IdNum>();
        [global::ProtoBuf.ProtoMember(7, Name=@"itemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<IdNum> itemlist
        {
            get { return _itemlist; }
        }
		
        private int _currency;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        private int _cost;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private string _plat = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string plat
        {
            get { return _plat; }
            set { _plat = value; }
        }
        private string _server = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server
        {
            get { return _server; }
            set { _server = value; }
        }
        private string _rolename = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rolename
        {
            get { return _rolename; }
            set { _rolename = value; }
        }
        private int _xunNum;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"xunNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int xunNum
        {
            get { return _xunNum; }
            set { _xunNum = value; }
        }
        private string _resid = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resid
        {
            get { return _resid; }
            set { _resid = value; }
        }
        private int _sex;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// The longs at tags 16, 17 and 21 are 64-bit varints. For example, 1000000 takes three
        /// bytes, 0xC0 0x84 0x3D, after key 128 0x01, because tag 16 no longer fits in a one-byte
        /// key.
        /// </summary>
        private long _feiqian;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        /// <summary>
        /// Tag 17 carries tongbao here, while XunbaoUI uses tag 17 for power.
        /// </summary>
        private long _tongbao;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        /// <summary>
        /// titleId, power and xunMoney sit two tags later than in XunbaoUI (18, 19 and 20 against
        /// 16, 17 and 18), so code that copies values between the two classes has to match members
        /// by name, not by tag.
        /// </summary>
        private int _titleId;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }
        private int _power;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }
        private int _xunMoney;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"xunMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int xunMoney
        {
            get { return _xunMoney; }
            set { _xunMoney = value; }
        }
        /// <summary>
        /// money at tag 21 lines up with rareNum in XunbaoUI; both are varints, so a payload read
        /// with the other class puts the value into the wrong member.
        /// </summary>
        private long _money;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Keeps undeclared tags for re-serialization, created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
