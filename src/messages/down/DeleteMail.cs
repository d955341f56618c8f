#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to DeleteMail. A deleted mail's unclaimed attachment is handed out, so the asset fields carry the new
    /// balances the way GetMailAccessory does.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteMail")]
    public class DeleteMail : global::ProtoBuf.IExtensible
    {
        public DeleteMail() {}

        /// <summary>
        /// Backing fields here have no initializer, so they start at zero, which matches the
        /// DefaultValue attributes that decide when a value is skipped.
        /// </summary>
        private int _mailId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }

        /// <summary>
        /// A balance of zero is left out when written and reads back as zero, so a zero here cannot
        /// be told apart from a field the sender left out.
        /// </summary>
        private int _honor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

        /// <summary>
        /// A long rather than an int, so the varint can carry balances above 2,147,483,647; a
        /// negative value still encodes in ten bytes.
        /// </summary>
        private long _money;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        private long _feiqian;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        private long _tongbao;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }

        private long _pearl;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }

        private long _shell;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }

        private long _starfish;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"starfish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starfish
        {
            get { return _starfish; }
            set { _starfish = value; }
        }

        private long _glory;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long glory
        {
            get { return _glory; }
            set { _glory = value; }
        }

        /// <summary>
        /// Item changes from the handed-out attachment, one nested UpdateItem message per entry
        /// under tag 10. The readonly list is never null and is empty when the reply has no items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(10, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        /// <summary>
        /// Keeps fields with unknown tags; the extension object is made only on the first request
        /// with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
