/*
 * Defines a nested message inside FormulaTryWatch that holds one list of int values under tag 1.
 * Each TryInfo is one entry in the parent's trylist.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  public partial class FormulaTryWatch
  {
    [Serializable, ProtoContract(Name = "TryInfo")]
    public class TryInfo : IExtensible
    {
      private readonly List<int> _material = new List<int>();
      /// <summary>
      /// Packed means the whole list is written as one length-delimited block of varints, not as
      /// one tagged field per value. TwosComplement writes a negative value as a plain ten-byte
      /// varint.
      /// </summary>
      [ProtoMember(1, Name = "material", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> material
      {
        get { return _material; }
      }
      /// <summary>
      /// Holds fields whose tags this class does not declare, so they survive a read followed by a
      /// write.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
