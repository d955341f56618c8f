/*
 * Declares an empty message with no fields of its own. Its only state is the extension object,
 * which keeps any fields read from the wire so they are written back out.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "Binding")]
  public class Binding : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

}
