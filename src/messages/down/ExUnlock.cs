/*
 * Carries long money, feiqian and tongbao at tags 1 to 3, plus two lists for protobuf-net:
 * openGoods, a packed list of ints at tag 4, and updateBuy, repeated BuyInfo at tag 5.
 */
using System;
using System.Collections.Generic;

namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"ExUnlock")]
  public class ExUnlock : global::ProtoBuf.IExtensible
  {
    private long _money;
    private long _feiqian;
    private long _tongbao;
    private global::ProtoBuf.IExtension extensionObject;


    /// <summary>
    /// Packed means one tag-4 header, a byte length, then the varints back to back. For [3, 7, 300]
    /// that is length 4 followed by bytes 03, 07, AC 02.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _openGoods = new System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name = @"openGoods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public System.Collections.Generic.List<int> openGoods
    {
      get { return _openGoods; }
    }

    /// <summary>
    /// Reading a second message into the same instance adds to the existing entries rather than
    /// replacing them.
    /// </summary>
    private readonly System.Collections.Generic.List<BuyInfo> _updateBuy = new System.Collections.Generic.List<BuyInfo>();
    [global::ProtoBuf.ProtoMember(5, Name = @"updateBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<BuyInfo> updateBuy
    {
      get { return _updateBuy; }
    }

    /// <summary>
    /// When tag 1 is absent from the input, the value stays at zero and looks the same as a real
    /// zero balance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }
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

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
