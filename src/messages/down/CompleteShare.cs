/*
 * Defines a field-less protobuf message; it encodes to nothing except any unknown fields kept in
 * its extension object.
 */
using System;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "CompleteShare")]
    public class CompleteShare : IExtensible
    {

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
