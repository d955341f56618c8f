/*
 * Defines a message that wraps a single repeated field of ShipDetail entries under tag 1, plus the
 * extension object for unknown fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "Showmetheship")]
  public class Showmetheship : IExtensible
  {
    /// <summary>
    /// This is a read-only reference that the serializer fills by adding to it. A message with no
    /// entries leaves it empty rather than null.
    /// </summary>
    private readonly List<ShipDetail> _shiplist = new List<ShipDetail>();
    [ProtoMember(1, Name = "shiplist", DataFormat = DataFormat.Default)]
    public List<ShipDetail> shiplist
    {
      get { return _shiplist; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
