/*
 * Defines a protobuf-net message of eight independent boolean flags under tags 1 to 8, with no
 * lists and no logic. Each flag is optional with a default of false, so only flags set to true are
 * written. Each such flag costs a one-byte tag plus a one-byte value, and a message with all flags
 * false encodes to nothing. Unknown tags are held in the extension object.
 */
using System;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "HintUpdate")]
    public class HintUpdate : IExtensible
    {
        /// <summary>
        /// All flags start false; a reader cannot tell an explicit false from a flag that was never
        /// sent.
        /// </summary>
        private bool _randShop;
        private bool _pearlShop;
        private bool _topupDay;
        private bool _costDay;
        private bool _topupMulti;
        private bool _costMulti;
        private bool _invite;
        private bool _topupRebate;

        /// <summary>
        /// Example: randShop set to true alone encodes as the two bytes 0x08 0x01, field 1 with
        /// varint wire type followed by the value 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "randShop", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool randShop
        {
            get { return _randShop; }
            set { _randShop = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = "pearlShop", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool pearlShop
        {
            get { return _pearlShop; }
            set { _pearlShop = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = "topupDay", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool topupDay
        {
            get { return _topupDay; }
            set { _topupDay = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = "costDay", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool costDay
        {
            get { return _costDay; }
            set { _costDay = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = "topupMulti", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool topupMulti
        {
            get { return _topupMulti; }
            set { _topupMulti = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = "costMulti", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool costMulti
        {
            get { return _costMulti; }
            set { _costMulti = value; }
        }
        /// <summary>
        /// Tags run in declaration order, so a new flag must take tag 9 or higher and never reuse
        /// one of these numbers.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = "invite", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool invite
        {
            get { return _invite; }
            set { _invite = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = "topupRebate", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool topupRebate
        {
            get { return _topupRebate; }
            set { _topupRebate = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// Lazily creates the store for unrecognized fields, and only when asked with
        /// createIfMissing true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
