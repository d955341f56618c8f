/*
 * Defines the GoFuben message: a nested Zone object, a speed, several currency totals, two
 * counters and a list of UpdateItem entries. protobuf-net writes each property under its tag and
 * skips any still at its default, so a null zone or a zero total produces no bytes for that field.
 * On read, the scalars are set through the property setters and the items are appended to the
 * existing list.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoFuben")]
    public partial class GoFuben : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// zone is a nested message with DataFormat.Default, written as a length-prefixed block.
        /// Its default is null, so an unset zone is omitted and stays null after reading, and
        /// callers must check for null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Zone zone
        {
            get { return _zone; }
            set { _zone = value; }
        }
        private Zone _zone;
        /// <summary>
        /// speed is an int varint, and a negative speed takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private int _speed;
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
        /// fbnum and fbnumTongbao use tags 6 and 7 here, unlike tags 3 and 5 in FbAddNum.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fbnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnum
        {
            get { return _fbnum; }
            set { _fbnum = value; }
        }
        private int _fbnum;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fbnumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnumTongbao
        {
            get { return _fbnumTongbao; }
            set { _fbnumTongbao = value; }
        }
        private int _fbnumTongbao;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }
        private long _shell;
        /// <summary>
        /// Get-only list that is never null. Deserializing into a reused instance adds to whatever
        /// items it already holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem { get; } = new global::System.Collections.Generic.List<UpdateItem>();

        /// <summary>
        /// Keeps any fields with tags this class doesn't declare, and is created on first request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
