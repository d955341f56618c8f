/*
 * Maps the DareAward protobuf message: a repeated list of UpdateItem messages at tag 1 and an
 * optional int awardStatus at tag 2.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DareAward")]
  public class DareAward : global::ProtoBuf.IExtensible {
    public DareAward() {}
    
    /// <summary>
    /// Read-only and created once, so protobuf-net adds decoded items to this same list.
    /// Deserialising into an instance that already holds items appends rather than replaces, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UpdateItem> updateItem {
      get { return _updateItem; }
    }
  
    private int _awardStatus;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"awardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int awardStatus
    {
      get { return _awardStatus; }
      set { _awardStatus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
