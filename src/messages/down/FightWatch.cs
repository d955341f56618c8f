/*
 * Maps the FightWatch protobuf message, which declares no fields; it encodes as an empty body and
 * keeps any received fields in the extension slot.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightWatch")]
  public class FightWatch : global::ProtoBuf.IExtensible {
    public FightWatch() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
