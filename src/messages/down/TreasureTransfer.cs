/*
 * Defines the TreasureTransfer message: a list of Booty entries, a list of UpdateItem entries and
 * two long totals. The lists are created with the object and filled in place. The longs are
 * written as varints only when non-zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureTransfer")]
    public partial class TreasureTransfer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// updateRawTreasure shares tag 1 and its type with TreasureChoose and TreasureUndo. Tag 2
        /// here holds UpdateItem rather than Booty, so the messages are not interchangeable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"updateRawTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> updateRawTreasure { get; } = new global::System.Collections.Generic.List<Booty>();

        [global::ProtoBuf.ProtoMember(2, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem { get; } = new global::System.Collections.Generic.List<UpdateItem>();

        /// <summary>
        /// feiqian and tongbao are at tags 3 and 4. A value of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _feiqian;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        private long _tongbao;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
