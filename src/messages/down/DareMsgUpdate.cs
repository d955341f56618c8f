/*
 * Maps the DareMsgUpdate protobuf message, which carries a single optional Fsa message at tag 1.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DareMsgUpdate")]
  public class DareMsgUpdate : global::ProtoBuf.IExtensible {
    public DareMsgUpdate() {}
    
    /// <summary>
    /// Defaults to null, so a message without tag 1 leaves text null, and readers must check it
    /// before dereferencing it.
    /// </summary>
    private Fsa _text = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public Fsa text
    {
      get { return _text; }
      set { _text = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
