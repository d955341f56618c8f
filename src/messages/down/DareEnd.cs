/*
 * Maps the DareEnd protobuf message onto a class with two optional int fields, win at tag 1 and
 * rank at tag 2, handled by protobuf-net.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DareEnd")]
  public class DareEnd : global::ProtoBuf.IExtensible {
    public DareEnd() {}
    
    /// <summary>
    /// Since 0 is the declared default, a win or rank of 0 is left off the wire and cannot be told
    /// apart from an absent field.
    /// </summary>
    private int _win;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int win
    {
      get { return _win; }
      set { _win = value; }
    }
    private int _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
