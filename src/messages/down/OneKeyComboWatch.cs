/*
 * Defines a protobuf-net message with one optional 32-bit costMoney value under tag 1, plus an
 * extension object for unknown tags.
 */
using System;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "OneKeyComboWatch")]
    public class OneKeyComboWatch : IExtensible
    {
        /// <summary>
        /// A zero cost is not written, so an empty payload decodes to costMoney 0.
        /// </summary>
        private int _costMoney;

        [ProtoMember(1, IsRequired = false, Name = "costMoney", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int costMoney
        {
            get { return _costMoney; }
            set { _costMoney = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
