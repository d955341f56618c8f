/*
 * Protobuf-net message with a string list as field 1; the list is created once and has no setter,
 * so deserialization adds to it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace framework.debug
{
    [ProtoContract(Name = @"UseRecordCMD")]
    [System.Serializable]
    public class UseRecordCMD : IExtensible
    {
        private IExtension extensionObject;

        private readonly List<string> _list = new List<string>();
        [ProtoMember(1, IsRequired = false, Name = @"list", DataFormat = DataFormat.Default)]
        public List<string> list { get { return this._list; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
