/*
 * Maps the GetVipGift protobuf message: an optional int level at tag 1, followed by a repeated
 * list of UpdateItem messages at tag 2.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetVipGift")]
  public class GetVipGift : global::ProtoBuf.IExtensible {
    public GetVipGift() {}
    
    private int _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Uses tag 2 here, unlike the UpdateItem lists at tag 1 in DareAward and GetFirstRecharge. The
    /// list is filled in place, so reusing an instance for a second read appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UpdateItem> updateItem {
      get { return _updateItem; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
