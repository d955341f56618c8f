/*
 * Holds shipid, lefttime and a repeated datalist of EpData for protobuf-net, with the same tags 1
 * to 3 as EgEnter but no tag-4 text list.
 */
using System;
using System.Collections.Generic;

namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"EgUpdate")]
  public class EgUpdate : global::ProtoBuf.IExtensible
  {
    private int _shipid;
    private int _lefttime;
    private global::ProtoBuf.IExtension extensionObject;


    private readonly System.Collections.Generic.List<EpData> _datalist = new System.Collections.Generic.List<EpData>();
    [global::ProtoBuf.ProtoMember(2, Name = @"datalist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<EpData> datalist
    {
      get { return _datalist; }
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shipid
    {
      get { return _shipid; }
      set { _shipid = value; }
    }
    /// <summary>
    /// lefttime uses tag 3 even though it is declared after the tag-2 list. The tag, not the
    /// declaration order, fixes the wire layout.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lefttime
    {
      get { return _lefttime; }
      set { _lefttime = value; }
    }

    /// <summary>
    /// Unmapped input, such as a tag-4 text list, lands here rather than being dropped. It is
    /// created only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
