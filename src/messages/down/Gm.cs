/*
 * An empty protobuf-net message with no members: it serializes to zero bytes, and any fields it
 * receives are kept only in the extension object.
 */
using System;

namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"Gm")]
  public class Gm : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
