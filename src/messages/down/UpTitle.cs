/*
 * Holds the UpTitle protobuf message: an int titleId, a long money, and two embedded messages,
 * updateCaptain of type CaptainInfo and updateShip of type UpdateShip. protobuf-net writes each
 * embedded message only when it is non-null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
    [Serializable, ProtoContract(Name = @"UpTitle")]
    public class UpTitle : IExtensible
    {

        private int _titleId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }

        private CaptainInfo _updateCaptain;
        /// <summary>
        /// Sub-message fields default to null. A reader must check updateCaptain and updateShip
        /// before use, since either can be omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CaptainInfo updateCaptain
        {
            get { return _updateCaptain; }
            set { _updateCaptain = value; }
        }
        private long _money;
        /// <summary>
        /// money is a long, encoded as a two's-complement varint. A value of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private UpdateShip _updateShip;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public UpdateShip updateShip
        {
            get { return _updateShip; }
            set { _updateShip = value; }
        }
        /// <summary>
        /// Unknown fields from a peer are kept here so that they are rewritten on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
