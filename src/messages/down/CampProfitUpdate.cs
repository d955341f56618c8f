/*
 * Holds a protobuf-net contract carrying two optional long totals: profit1 under tag 1 and profit2
 * under tag 2. Both are TwosComplement varints, so a total of 0 is omitted and reads back as 0,
 * and a negative total takes ten bytes.
 */
namespace messages.down {
  
  /// <summary>
  /// Both camps' trade-war profit totals, 64-bit like those of CampProfitToast.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampProfitUpdate")]
  public class CampProfitUpdate : global::ProtoBuf.IExtensible {
    public CampProfitUpdate() {}
    
    /// <summary>
    /// A long keeps totals past 2147483647, the int limit, from wrapping.
    /// </summary>
    private long _profit1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"profit1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long profit1
    {
      get { return _profit1; }
      set { _profit1 = value; }
    }
    private long _profit2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"profit2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long profit2
    {
      get { return _profit2; }
      set { _profit2 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
