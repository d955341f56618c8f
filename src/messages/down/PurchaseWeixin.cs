/*
 * Maps the PurchaseWeixin protobuf message, which declares no fields; it encodes as an empty body,
 * and any fields received are kept in the extension slot.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseWeixin")]
  public class PurchaseWeixin : global::ProtoBuf.IExtensible {
    public PurchaseWeixin() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
