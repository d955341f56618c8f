using System.Collections.Generic;
using ProtoBuf;

namespace managers.vo
{
    /// <summary>
    /// The device's own settings, kept in a protobuf file by LocalDataProxy: data1 holds one int
    /// per setting slot (slot 0: protocol log on).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LocalData")]
    public class LocalData : global::ProtoBuf.IExtensible
    {
        public LocalData() { }

        private readonly List<int> _data1 = new List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"data1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> data1
        {
            get { return _data1; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
