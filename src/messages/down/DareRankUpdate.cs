/*
 * Maps the DareRankUpdate protobuf message, which carries one optional int rank at tag 1.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DareRankUpdate")]
  public class DareRankUpdate : global::ProtoBuf.IExtensible {
    public DareRankUpdate() {}
    
    /// <summary>
    /// A rank of 0 matches the default and is not written, so receivers see 0 whether it was sent
    /// or left out.
    /// </summary>
    private int _rank;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
