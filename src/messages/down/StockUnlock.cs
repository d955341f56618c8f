/*
 * Carries an int stockNum at tag 1 and long feiqian and tongbao at tags 2 and 3, for protobuf-net.
 */
using System;

namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"StockUnlock")]
  public class StockUnlock : global::ProtoBuf.IExtensible
  {
    private int _stockNum;
    private long _feiqian;
    private long _tongbao;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Zero is never written, so a reader cannot tell stockNum 0 from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stockNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stockNum
    {
      get { return _stockNum; }
      set { _stockNum = value; }
    }
    /// <summary>
    /// Tag numbers are scoped to this class, so sharing numbers 2 and 3 with ExUnlock's feiqian and
    /// tongbao does not link the two messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long feiqian
    {
      get { return _feiqian; }
      set { _feiqian = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long tongbao
    {
      get { return _tongbao; }
      set { _tongbao = value; }
    }

    /// <summary>
    /// Unmapped fields are stored here and reappear when the object is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
