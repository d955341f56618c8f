/*
 * Defines two protobuf-net messages, GetMailAccessory and GetMailAccessoryAll, which carry nearly
 * the same currency totals and levels plus lists of updated items, ships and captains.
 * GetMailAccessory has a leading mailId at tag 1. Up to snumTongbao, each of its later fields sits
 * one tag higher than the matching field in GetMailAccessoryAll, and from pearl at tag 12 onward
 * both classes use the same tags. Scalars are plain property wrappers over backing fields. The
 * three lists are created with the object and filled in place during deserialization.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMailAccessory")]
    public partial class GetMailAccessory : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// mailId at tag 1 is an int. With the 0 default, a mail id of 0 is not written and can't
        /// be told apart from a missing one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }
        private int _mailId;
        /// <summary>
        /// honor and roleLevel are ints written only when non-zero. There is no range check, so
        /// negative values are carried as they are.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        private int _honor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleLevel
        {
            get { return _roleLevel; }
            set { _roleLevel = value; }
        }
        private int _roleLevel;
        /// <summary>
        /// money is a long with TwosComplement, so values past the int range, such as
        /// 3,000,000,000, still round-trip. A negative long costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private long _money;
        /// <summary>
        /// feiqian and tongbao are longs at tags 5 and 6. A feiqian of 300 is written as 0x28 0xAC
        /// 0x02: the key byte, then the two-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _feiqian;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        private long _tongbao;
        /// <summary>
        /// Repeated field: each UpdateItem is written as its own length-prefixed entry under tag 7,
        /// in list order, and an empty list writes nothing. The list is get-only and built with the
        /// object, so it is never null. protobuf-net appends to it on read, so clear it before
        /// reusing an instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem { get; } = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(8, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateShip> updateShip { get; } = new global::System.Collections.Generic.List<UpdateShip>();
        /// <summary>
        /// updateCaptain holds CaptainInfo entries under tag 9. Like the other two lists, it can't
        /// be replaced, only modified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CaptainInfo> updateCaptain { get; } = new global::System.Collections.Generic.List<CaptainInfo>();
        /// <summary>
        /// snum follows the three lists at tag 10. Tag order only sets the write order; protobuf
        /// readers accept fields in any order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"snum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snum
        {
            get { return _snum; }
            set { _snum = value; }
        }
        private int _snum;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"snumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snumTongbao
        {
            get { return _snumTongbao; }
            set { _snumTongbao = value; }
        }
        private int _snumTongbao;
        /// <summary>
        /// pearl at tag 12 is the first field whose tag matches GetMailAccessoryAll. Code copying
        /// between the two classes must map tags 2 through 11 here to tags 1 through 10 there.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }
        private long _pearl;
        /// <summary>
        /// vipLevel is an int at tag 13. A value of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        private int _vipLevel;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"vtb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vtb
        {
            get { return _vtb; }
            set { _vtb = value; }
        }
        private int _vtb;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }
        private long _shell;
        /// <summary>
        /// Tags 16 and 17 need two-byte keys: (16 &lt;&lt; 3) | 0 = 128, written as the varint 0x80
        /// 0x01, while tags 1 to 15 fit in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"starfish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starfish
        {
            get { return _starfish; }
            set { _starfish = value; }
        }
        private long _starfish;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long glory
        {
            get { return _glory; }
            set { _glory = value; }
        }
        private long _glory;
        /// <summary>
        /// Holds fields with tags this class doesn't declare. It is made on demand by
        /// Extensible.GetExtensionObject, so a message from a newer peer keeps those bytes when it
        /// is re-sent.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMailAccessoryAll")]
    public partial class GetMailAccessoryAll : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GetMailAccessoryAll starts with honor at tag 1 and has no mail id field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        private int _honor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleLevel
        {
            get { return _roleLevel; }
            set { _roleLevel = value; }
        }
        private int _roleLevel;
        /// <summary>
        /// In this class money, feiqian and tongbao are longs at tags 3, 4 and 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private long _money;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _feiqian;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        private long _tongbao;
        /// <summary>
        /// The three lists here sit at tags 6, 7 and 8, one lower than in GetMailAccessory. Each is
        /// get-only, never null and appended to on read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem { get; } = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(7, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateShip> updateShip { get; } = new global::System.Collections.Generic.List<UpdateShip>();
        [global::ProtoBuf.ProtoMember(8, Name=@"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CaptainInfo> updateCaptain { get; } = new global::System.Collections.Generic.List<CaptainInfo>();
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"snum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snum
        {
            get { return _snum; }
            set { _snum = value; }
        }
        private int _snum;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"snumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snumTongbao
        {
            get { return _snumTongbao; }
            set { _snumTongbao = value; }
        }
        private int _snumTongbao;
        /// <summary>
        /// Tag 11 is unused in this class, so the tags jump from snumTongbao at 10 to pearl at 12.
        /// A field 11 from a peer is kept only in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }
        private long _pearl;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        private int _vipLevel;
        /// <summary>
        /// vtb is an int, while shell, starfish and glory are long, so a vtb above 2,147,483,647
        /// does not fit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"vtb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vtb
        {
            get { return _vtb; }
            set { _vtb = value; }
        }
        private int _vtb;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }
        private long _shell;
        /// <summary>
        /// starfish and glory use the same tags, 16 and 17, as in GetMailAccessory, each with a
        /// two-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"starfish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starfish
        {
            get { return _starfish; }
            set { _starfish = value; }
        }
        private long _starfish;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long glory
        {
            get { return _glory; }
            set { _glory = value; }
        }
        private long _glory;
        /// <summary>
        /// Same lazily created unknown-field store as in GetMailAccessory, one per instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
