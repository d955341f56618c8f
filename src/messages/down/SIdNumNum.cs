/*
 * Maps the SIdNumNum protobuf message: a string id at tag 1 and two optional ints, num and num2,
 * at tags 2 and 3.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SIdNumNum")]
  public class SIdNumNum : global::ProtoBuf.IExtensible {
    public SIdNumNum() {}
    
    /// <summary>
    /// Initialised to the empty string to match its DefaultValue, so an empty id is not written and
    /// an absent one reads back as "" rather than null.
    /// </summary>
    private string _id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// num2 has its own tag 3, so a message carrying only tag 2 leaves num2 at 0.
    /// </summary>
    private int _num2;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int num2
    {
      get { return _num2; }
      set { _num2 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
