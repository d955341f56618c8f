/*
 * Pairs a repeated buyList of BuyInfo (tag 1) with an int lefttime (tag 2) for protobuf-net.
 */
using System;
using System.Collections.Generic;

namespace messages.down
{
  [Serializable, global::ProtoBuf.ProtoContract(Name = @"EpCity")]
  public class EpCity : global::ProtoBuf.IExtensible
  {
    private int _lefttime;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// An empty list writes nothing, so a message with no tag-1 entries leaves this list empty
    /// rather than null.
    /// </summary>
    private readonly System.Collections.Generic.List<BuyInfo> _buyList = new System.Collections.Generic.List<BuyInfo>();
    [global::ProtoBuf.ProtoMember(1, Name = @"buyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<BuyInfo> buyList
    {
      get { return _buyList; }
    }

    /// <summary>
    /// Sent as a varint. A negative value is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lefttime
    {
      get { return _lefttime; }
      set { _lefttime = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
