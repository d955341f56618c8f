/*
 * Maps the DareLeave protobuf message, which declares no fields; it encodes as an empty body, and
 * any fields received go only to the extension slot.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DareLeave")]
  public class DareLeave : global::ProtoBuf.IExtensible {
    public DareLeave() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
