/*
 * Defines the empty LeaveRoad message. It declares no fields, so it serializes to zero bytes, and
 * any fields a peer sends are kept only in its extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveRoad")]
    public partial class LeaveRoad : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
