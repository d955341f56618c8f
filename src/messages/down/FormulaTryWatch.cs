/*
 * Defines a message that pairs an int id with a list of TryInfo entries; TryInfo is declared in
 * the other part of this partial class. Each entry is written as a length-delimited sub-message
 * under tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "FormulaTryWatch")]
  public partial class FormulaTryWatch : IExtensible
  {
    private int _id;
    [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The list is created once and exposed only through a getter. Deserializing therefore adds
    /// entries to it rather than replacing it, and merging into an instance already in use keeps
    /// the old entries.
    /// </summary>
    private readonly List<TryInfo> _trylist = new List<TryInfo>();
    [ProtoMember(2, Name = "trylist", DataFormat = DataFormat.Default)]
    public List<TryInfo> trylist
    {
      get { return _trylist; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

}
