/*
 * Declares two protobuf-net messages, XunbaoAct and XunbaoEnd, which share most field names but
 * not field numbers. XunbaoAct has fifteen fields: ints cityid, xunProgress, freeXunnum,
 * xunTongbao, status, type, xunMoney, num, total and rareNum, four longs (money, feiqian, tongbao,
 * pearl) and a repeated UpdateItem list. XunbaoEnd has nine: an int win, seven of XunbaoAct's
 * fields each one number higher, and xunMoney. Each type keeps unknown fields in its own extension
 * store.
 */
namespace messages.down
{
    using Serializer = global::ProtoBuf.Serializer;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XunbaoAct")]
    public class XunbaoAct : global::ProtoBuf.IExtensible
    {
        public XunbaoAct() {}

        /// <summary>
        /// cityid is field 1 here but field 2 in XunbaoEnd, so a payload of one type decoded as the
        /// other lands values one field off; XunbaoEnd's cityid would arrive as XunbaoAct's
        /// xunProgress, and its win as cityid.
        /// </summary>
        private int _cityid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        private int _xunProgress = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"xunProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int xunProgress
        {
            get { return _xunProgress; }
            set { _xunProgress = value; }
        }
        private int _freeXunnum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"freeXunnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int freeXunnum
        {
            get { return _freeXunnum; }
            set { _freeXunnum = value; }
        }
        private int _xunTongbao = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"xunTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int xunTongbao
        {
            get { return _xunTongbao; }
            set { _xunTongbao = value; }
        }
        /// <summary>
        /// status and type are plain int varints whose default is 0; a sent 0 is omitted, so it
        /// cannot be told apart from the field not being sent.
        /// </summary>
        private int _status = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Field 7 is a repeated message, so the tag (7 &lt;&lt; 3) | 2 = 0x3A precedes each
        /// UpdateItem's length and bytes; the getter-only list is appended to, never replaced,
        /// during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(7, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        /// <summary>
        /// money, feiqian, tongbao and pearl are 64-bit varints at fields 8 to 11; a negative value
        /// takes ten bytes, just as a negative int does, since both are sign-extended to 64 bits.
        /// </summary>
        private long _money = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private long _feiqian = default(long);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _tongbao = default(long);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        private long _pearl = default(long);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }
        /// <summary>
        /// xunMoney is field 12 here but field 9 in XunbaoEnd, so the offset between the two types
        /// is not the same for every shared field.
        /// </summary>
        private int _xunMoney = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"xunMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int xunMoney
        {
            get { return _xunMoney; }
            set { _xunMoney = value; }
        }
        private int _num = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private int _total = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int total
        {
            get { return _total; }
            set { _total = value; }
        }
        /// <summary>
        /// rareNum is field 15, the highest number whose tag still fits in one byte: (15 &lt;&lt;
        /// 3) | 0 = 120 = 0x78, while a field 16 gives (16 &lt;&lt; 3) = 128, which needs a second
        /// varint byte.
        /// </summary>
        private int _rareNum = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"rareNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rareNum
        {
            get { return _rareNum; }
            set { _rareNum = value; }
        }
        /// <summary>
        /// Unknown fields read from the stream are kept here and re-emitted on serialization, so
        /// fields numbered above 15 in an incoming payload are not dropped when this object is
        /// written out again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// win takes field 1, and the fields XunbaoEnd shares with XunbaoAct follow one number higher,
    /// up to updateItem at 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XunbaoEnd")]
    public class XunbaoEnd : global::ProtoBuf.IExtensible
    {
        public XunbaoEnd() {}
        
        /// <summary>
        /// win is an int varint with default 0, so a win of 0 is not written and reads back the
        /// same as an absent field.
        /// </summary>
        private int _win = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }
        private int _cityid = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        private int _xunProgress = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"xunProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int xunProgress
        {
            get { return _xunProgress; }
            set { _xunProgress = value; }
        }
        private int _freeXunnum = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"freeXunnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int freeXunnum
        {
            get { return _freeXunnum; }
            set { _freeXunnum = value; }
        }
        private int _xunTongbao = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"xunTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int xunTongbao
        {
            get { return _xunTongbao; }
            set { _xunTongbao = value; }
        }
        private int _status = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// updateItem is field 8 here (tag 0x42), against field 7 in XunbaoAct (tag 0x3A).
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(8, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        /// <summary>
        /// xunMoney is the last field at number 9, so its tag byte is (9 &lt;&lt; 3) | 0 = 0x48.
        /// </summary>
        private int _xunMoney = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"xunMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int xunMoney
        {
            get { return _xunMoney; }
            set { _xunMoney = value; }
        }
        /// <summary>
        /// XunbaoEnd's extension store is independent of XunbaoAct's and is only created once
        /// GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
