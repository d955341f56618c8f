/*
 * Defines a message that holds an id, a type and a ranklist of RankInfo rows; RankInfo is declared
 * in the other part of this partial class. Each row is written as a length-delimited sub-message
 * under tag 3, one per entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "TimedRankWatch")]
  public partial class TimedRankWatch : IExtensible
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
    /// Rows keep the order they were read from the wire, because nothing in this class sorts them
    /// by rank. The list is only exposed through a getter, so a reused instance appends new rows to
    /// the old ones.
    /// </summary>
    private readonly List<RankInfo> _ranklist = new List<RankInfo>();
    [ProtoMember(3, Name = "ranklist", DataFormat = DataFormat.Default)]
    public List<RankInfo> ranklist
    {
      get { return _ranklist; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

}
