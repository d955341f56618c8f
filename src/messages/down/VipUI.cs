/*
 * Maps the VipUI protobuf message, which holds a single repeated list of ints at tag 1.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipUI")]
  public class VipUI : global::ProtoBuf.IExtensible {
    public VipUI() {}
    private readonly global::System.Collections.Generic.List<int> _vipList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Packed puts all the values in one length-prefixed block of varints instead of one tag per
    /// value. Protobuf readers accept either form, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"vipList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<int> vipList {
      get { return _vipList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
