/*
 * Maps the FirstRechargeUI protobuf message: a repeated list of IdNum entries at tag 1 and an
 * optional int firstRecharge at tag 2, both handled by protobuf-net.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FirstRechargeUI")]
  public class FirstRechargeUI : global::ProtoBuf.IExtensible {
    public FirstRechargeUI() {}
    
    /// <summary>
    /// Has no setter. protobuf-net adds decoded IdNum entries to this existing list, and when the
    /// list is empty, tag 1 is not written at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IdNum> _itemlist = new global::System.Collections.Generic.List<IdNum>();
    [global::ProtoBuf.ProtoMember(1, Name=@"itemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IdNum> itemlist {
      get { return _itemlist; }
    }
  
    private int _firstRecharge;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"firstRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int firstRecharge
    {
      get { return _firstRecharge; }
      set { _firstRecharge = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
