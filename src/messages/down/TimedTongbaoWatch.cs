/*
 * Defines a message that holds an id, a type and an awardlist of AwardInfo entries; AwardInfo is
 * declared in the other part of this partial class. Each entry is written as a length-delimited
 * sub-message under tag 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "TimedTongbaoWatch")]
  public partial class TimedTongbaoWatch : IExtensible
  {
    private int _id;
    private int _type;
    [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// The list is created once and exposed only through a getter. Deserializing adds entries in
    /// wire order, and merging into an instance already in use keeps the earlier entries.
    /// </summary>
    private readonly List<AwardInfo> _awardlist = new List<AwardInfo>();
    [ProtoMember(3, Name = "awardlist", DataFormat = DataFormat.Default)]
    public List<AwardInfo> awardlist
    {
      get { return _awardlist; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

}
