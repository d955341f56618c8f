/*
 * Defines the FbAddNum message for protobuf-net. It holds two long counters and two int counters,
 * and each is written as a varint under its own field tag. Serialization reads the public
 * properties, which pass straight through to private backing fields, and deserialization fills
 * them back. Tags this class doesn't declare are kept in the extension buffer.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FbAddNum")]
    public partial class FbAddNum : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 with wire type 0 gives the key byte 0x08. IsRequired is false and the default is
        /// 0, so a value of 0 is left off the wire and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _feiqian;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        private long _tongbao;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fbnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnum
        {
            get { return _fbnum; }
            set { _fbnum = value; }
        }
        private int _fbnum;
        /// <summary>
        /// Tag 4 is skipped, so a field 4 sent by a peer is not mapped to any property and goes to
        /// the extension object instead.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fbnumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnumTongbao
        {
            get { return _fbnumTongbao; }
            set { _fbnumTongbao = value; }
        }
        private int _fbnumTongbao;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
