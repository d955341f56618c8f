/*
 * Defines a protobuf-net message with a 64-bit money value under tag 1 and a repeated UpdateItem
 * list under tag 2; unknown tags are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "OneKeyCombo")]
    public class OneKeyCombo : IExtensible
    {
        private long _money;

        [ProtoMember(1, IsRequired = false, Name = "money", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Get-only list, so the serializer adds each decoded UpdateItem to this instance in wire
        /// order.
        /// </summary>
        private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
        [ProtoMember(2, Name = "updateItem", DataFormat = DataFormat.Default)]
        public List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
