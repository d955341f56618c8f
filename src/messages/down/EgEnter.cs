/*
 * Carries shipid (tag 1), lefttime (tag 3) and two repeated lists for protobuf-net: datalist of
 * EpData (tag 2) and text of Fsa (tag 4). An int left at zero is not written, and it reads back as
 * zero when absent.
 */
using System;
using System.Collections.Generic;

namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"EgEnter")]
  public class EgEnter : global::ProtoBuf.IExtensible
  {
    private int _shipid;
    private int _lefttime;
    private global::ProtoBuf.IExtension extensionObject;


    /// <summary>
    /// This list is getter-only and never replaced. Deserializing appends each incoming tag-2
    /// element to this same list, so reading into an instance that was already used keeps its old
    /// entries.
    /// </summary>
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
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lefttime
    {
      get { return _lefttime; }
      set { _lefttime = value; }
    }
    /// <summary>
    /// Each Fsa element is written as its own length-prefixed sub-message under tag 4.
    /// </summary>
    private readonly System.Collections.Generic.List<Fsa> _text = new System.Collections.Generic.List<Fsa>();
    [global::ProtoBuf.ProtoMember(4, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<Fsa> text
    {
      get { return _text; }
    }

    /// <summary>
    /// Fields this class does not map are kept here and written out again on reserialization. The
    /// store is created only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
