/*
 * Maps the PurchaseCardOK protobuf message onto a class with five optional fields read and written
 * by protobuf-net: two 64-bit values, feiqian and tongbao, at tags 1 and 2, then the ints
 * firstRecharge, vipLevel and vtb at tags 3 to 5. As in the other messages here, a field equal to
 * its default of 0 is omitted when writing.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseCardOK")]
  public class PurchaseCardOK : global::ProtoBuf.IExtensible {
    public PurchaseCardOK() {}
    
    /// <summary>
    /// Same tags and types as feiqian and tongbao in Dare, so both messages encode these two values
    /// identically.
    /// </summary>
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
    private int _firstRecharge;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"firstRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int firstRecharge
    {
      get { return _firstRecharge; }
      set { _firstRecharge = value; }
    }
    private int _vipLevel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    /// <summary>
    /// vtb is a 32-bit int, unlike the 64-bit feiqian and tongbao, so it cannot hold values above
    /// 2,147,483,647.
    /// </summary>
    private int _vtb;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vtb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int vtb
    {
      get { return _vtb; }
      set { _vtb = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
