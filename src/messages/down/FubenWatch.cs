/*
 * Defines the FubenWatch message: nine scalar fields, eight of them int and one bool, keyed by
 * protobuf tags 1 and 6 through 14. protobuf-net maps each tag to a property, and each property
 * only reads or writes its private backing field, so the values carry no checks or ranges of their
 * own. Any field left at 0 or false is omitted when written, so a receiver can't tell an explicit
 * zero from an absent field.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FubenWatch")]
    public partial class FubenWatch : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 2 to 5 are not declared, so data under those numbers is kept only in the extension
        /// object and never reaches a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"passNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int passNum
        {
            get { return _passNum; }
            set { _passNum = value; }
        }
        private int _passNum;
        /// <summary>
        /// Int fields use TwosComplement varints: 50 encodes as one byte, but a negative int such
        /// as -1 is sign-extended and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        private int _currency;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private int _cost;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"freenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int freenum
        {
            get { return _freenum; }
            set { _freenum = value; }
        }
        private int _freenum;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"userorder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int userorder
        {
            get { return _userorder; }
            set { _userorder = value; }
        }
        private int _userorder;
        /// <summary>
        /// The bool uses DataFormat.Default, a varint of 0 or 1. Because the default is false, only
        /// true is ever written, as key 0x50 followed by 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFirst
        {
            get { return _isFirst; }
            set { _isFirst = value; }
        }
        private bool _isFirst;
        /// <summary>
        /// In this message fbnum and fbnumTongbao sit at tags 11 and 12. FbAddNum and GoFuben carry
        /// the same names under other tags, so the wire layout differs per message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"fbnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnum
        {
            get { return _fbnum; }
            set { _fbnum = value; }
        }
        private int _fbnum;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"fbnumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnumTongbao
        {
            get { return _fbnumTongbao; }
            set { _fbnumTongbao = value; }
        }
        private int _fbnumTongbao;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"fbitemsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbitemsn
        {
            get { return _fbitemsn; }
            set { _fbitemsn = value; }
        }
        private int _fbitemsn;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"fbitemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbitemNum
        {
            get { return _fbitemNum; }
            set { _fbitemNum = value; }
        }
        private int _fbitemNum;
        /// <summary>
        /// Created lazily by GetExtensionObject when createIfMissing is true. It holds unknown
        /// fields, so a read-modify-write keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
