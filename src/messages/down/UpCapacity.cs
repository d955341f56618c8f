/*
 * Bundles three nested messages (CaptainInfo, UpdateShip, UpCapacityInfo), a long money and a
 * repeated UpdateItem list into one protobuf-net message. Nested message fields stay null unless
 * the stream carries them, so readers have to null-check each one before use. The list is created
 * with the object and is never null, though it may be empty.
 */
namespace messages.down
{
    using Serializer = global::ProtoBuf.Serializer;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpCapacity")]
    public class UpCapacity : global::ProtoBuf.IExtensible
    {
        public UpCapacity() {}
        
        /// <summary>
        /// Null is what DefaultValue(default(CaptainInfo)) names, so leaving this null writes
        /// nothing for field 1; when it is set, it is written length-delimited under tag 0x0A.
        /// </summary>
        private CaptainInfo _updateCaptain = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(CaptainInfo))]
        public CaptainInfo updateCaptain
        {
            get { return _updateCaptain; }
            set { _updateCaptain = value; }
        }
        private long _money = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        private UpdateShip _updateShip = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(UpdateShip))]
        public UpdateShip updateShip
        {
            get { return _updateShip; }
            set { _updateShip = value; }
        }
        /// <summary>
        /// Field 5 carries an UpCapacityInfo, the same message type PalaceCaptain lists in
        /// upCapacitylist, so a change to that type affects both messages.
        /// </summary>
        private UpCapacityInfo _upCapacityInfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"upCapacityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(UpCapacityInfo))]
        public UpCapacityInfo upCapacityInfo
        {
            get { return _upCapacityInfo; }
            set { _upCapacityInfo = value; }
        }
        /// <summary>
        /// Unknown fields read from the stream are kept here and written back on serialization;
        /// Extensible.GetExtensionObject creates the store only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
