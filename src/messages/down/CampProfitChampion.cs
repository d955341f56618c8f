/*
 * Maps the CampProfitChampion protobuf message onto a mutable class, with one property per wire
 * field at tags 1 to 7; protobuf-net fills it on read and walks it on write. Every field is
 * optional. A value equal to its declared default, 0 or the empty string, is left off the wire,
 * and a reader that finds the field missing keeps the initializer value. That is why each
 * initializer must match its DefaultValue attribute. Fields with unknown tags go to the extension
 * slot.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampProfitChampion")]
  public class CampProfitChampion : global::ProtoBuf.IExtensible {
    public CampProfitChampion() {}
    
    private int _winCampid;
    /// <summary>
    /// Peers match on tag 1, not on the name. TwosComplement writes a plain varint, so a negative
    /// id costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"winCampid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int winCampid
    {
      get { return _winCampid; }
      set { _winCampid = value; }
    }
    /// <summary>
    /// Starts as the empty string rather than null, so a message with no server field reads back as
    /// "", matching the DefaultValue below.
    /// </summary>
    private string _server = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string server
    {
      get { return _server; }
      set { _server = value; }
    }
    private string _rolename = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string rolename
    {
      get { return _rolename; }
      set { _rolename = value; }
    }
    private int _campid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int campid
    {
      get { return _campid; }
      set { _campid = value; }
    }
    private int _profit;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"profit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int profit
    {
      get { return _profit; }
      set { _profit = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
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
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
