/*
 * Maps the CampProfitToast protobuf message onto a class with seven optional fields at tags 1 to
 * 7, read and written by protobuf-net. It carries a 32-bit profit alongside two 64-bit values,
 * profit1 and profit2, each with its own tag. Changing the type of one changes how peers must
 * decode it. Fields equal to their defaults are omitted when writing.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampProfitToast")]
  public class CampProfitToast : global::ProtoBuf.IExtensible {
    public CampProfitToast() {}
    
    /// <summary>
    /// Initialised to "" to match its DefaultValue, so an empty server is not sent and an absent
    /// one reads back as "" rather than null.
    /// </summary>
    private string _server = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string server
    {
      get { return _server; }
      set { _server = value; }
    }
    private string _rolename = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string rolename
    {
      get { return _rolename; }
      set { _rolename = value; }
    }
    private int _campid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int campid
    {
      get { return _campid; }
      set { _campid = value; }
    }
    private int _profit;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"profit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int profit
    {
      get { return _profit; }
      set { _profit = value; }
    }
    private long _profit1;
    /// <summary>
    /// A long under TwosComplement is a signed varint: 0 to 127 takes one byte, 128 takes two, and
    /// any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"profit1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long profit1
    {
      get { return _profit1; }
      set { _profit1 = value; }
    }
    private long _profit2;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"profit2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long profit2
    {
      get { return _profit2; }
      set { _profit2 = value; }
    }
    private int _titleId;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int titleId
    {
      get { return _titleId; }
      set { _titleId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they are written
    /// back out when the object is serialised again. With createIfMissing false, the call returns
    /// null when none were kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
