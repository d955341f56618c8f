/*
 * Defines the Strengthen message: an ending code, success and failure counts, a list of updated
 * items, three currency totals and one updated ship. Each scalar property wraps a backing field,
 * and the list is created with the object. The ship is a single nested message rather than a list,
 * unlike the updateShip lists in the mail messages.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Strengthen")]
    public partial class Strengthen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ending is a plain int with no fixed set of values in this class. Its default is 0, and 0
        /// is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ending", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ending
        {
            get { return _ending; }
            set { _ending = value; }
        }
        private int _ending;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"snumSucc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snumSucc
        {
            get { return _snumSucc; }
            set { _snumSucc = value; }
        }
        private int _snumSucc;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"snumFail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snumFail
        {
            get { return _snumFail; }
            set { _snumFail = value; }
        }
        private int _snumFail;
        /// <summary>
        /// Repeated UpdateItem entries under tag 4, written in list order. The list is never null,
        /// and reading appends to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem { get; } = new global::System.Collections.Generic.List<UpdateItem>();

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private long _money;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _feiqian;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        private long _tongbao;
        /// <summary>
        /// A single UpdateShip at tag 8, length-prefixed when set. With the null default, it is
        /// omitted when unset and reads back as null. If tag 8 appears more than once, protobuf-net
        /// merges the later value into the same object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UpdateShip updateShip
        {
            get { return _updateShip; }
            set { _updateShip = value; }
        }
        private UpdateShip _updateShip;
        /// <summary>
        /// Lazily created store for fields this class doesn't declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
