/*
 * Defines a message that wraps a single repeated field of UpdateItem entries under tag 1, plus the
 * extension object for unknown fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "Showmetheitem")]
  public class Showmetheitem : IExtensible
  {
    /// <summary>
    /// This is a read-only reference that the serializer fills by adding to it. A message with no
    /// entries leaves it empty rather than null.
    /// </summary>
    private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
    [ProtoMember(1, Name = "updateItem", DataFormat = DataFormat.Default)]
    public List<UpdateItem> updateItem
    {
      get { return _updateItem; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
