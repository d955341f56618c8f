/*
 * Maps the GetFirstRecharge protobuf message: UpdateItem entries at tag 1 and an optional int
 * firstRecharge at tag 2. Its tags and types match FirstRechargeUI, except that the list holds
 * UpdateItem instead of IdNum.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFirstRecharge")]
  public class GetFirstRecharge : global::ProtoBuf.IExtensible {
    public GetFirstRecharge() {}
    
    private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UpdateItem> updateItem {
      get { return _updateItem; }
    }
  
    /// <summary>
    /// A firstRecharge of 0 is the default and is left off the wire, so it reads back as 0 from the
    /// initializer.
    /// </summary>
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
