/*
 * Maps the Dare protobuf message onto a class with three optional fields read and written by
 * protobuf-net: two 64-bit values, feiqian and tongbao, at tags 1 and 2, and the int lefttime at
 * tag 3.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Dare")]
  public class Dare : global::ProtoBuf.IExtensible {
    public Dare() {}
    
    private long _feiqian;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long feiqian
    {
      get { return _feiqian; }
      set { _feiqian = value; }
    }
    private long _tongbao;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long tongbao
    {
      get { return _tongbao; }
      set { _tongbao = value; }
    }
    /// <summary>
    /// A lefttime of 0 equals its default, so it is not written, and a reader sees 0 from the field
    /// initializer either way.
    /// </summary>
    private int _lefttime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int lefttime
    {
      get { return _lefttime; }
      set { _lefttime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
