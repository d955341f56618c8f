/*
 * Defines the TreasureChoose message: two lists of Booty entries under tags 1 and 2, each
 * get-only, never null and appended to on read. It has the same tags and types as TreasureUndo, so
 * the bytes of one parse as the other.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureChoose")]
    public partial class TreasureChoose : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name=@"updateRawTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> updateRawTreasure { get; } = new global::System.Collections.Generic.List<Booty>();

        /// <summary>
        /// An empty list writes nothing, so receivers see no tag 2 at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"updateTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> updateTreasure { get; } = new global::System.Collections.Generic.List<Booty>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
