/*
 * Holds one PalacePlayer protobuf message as plain fields. protobuf-net reads the ProtoMember
 * attributes to map each property to a wire field number, and it fills or reads the values through
 * the accessors. No member computes or checks anything. A 0, 0L or null read back is what
 * protobuf-net leaves when a field is absent, so callers can't tell a value sent as zero from one
 * never sent. Field 3 nests a UserBrief message, and fields this class doesn't declare survive in
 * the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
    /// <summary>
    /// Only field numbers go on the wire, so renaming a property keeps the bytes compatible.
    /// Renumbering a member breaks decoding on the other side.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PalacePlayer")]
    public class PalacePlayer : IExtensible
    {

        private int _pagenum;

        /// <summary>
        /// Field 1 is a plain varint. A negative value costs ten bytes in that format. With
        /// IsRequired false and a DefaultValue of 0, protobuf-net writes nothing for 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pagenum
        {
            get { return _pagenum; }
            set { _pagenum = value; }
        }

        private int _pagecount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pagecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pagecount
        {
            get { return _pagecount; }
            set { _pagecount = value; }
        }
        private UserBrief _brief;
        /// <summary>
        /// Field 3 is an embedded, length-prefixed UserBrief. A null value is not written. When the
        /// field is absent on read, the property stays null, so check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"brief", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public UserBrief brief
        {
            get { return _brief; }
            set { _brief = value; }
        }
        private long _ts;
        /// <summary>
        /// Fields 4 to 6 are 64-bit varints. Values outside int range are kept here but would be
        /// cut if copied into an int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long ts
        {
            get { return _ts; }
            set { _ts = value; }
        }
        private long _create;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"create", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long create
        {
            get { return _create; }
            set { _create = value; }
        }
        private long _profit;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"profit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long profit
        {
            get { return _profit; }
            set { _profit = value; }
        }
        private int _profitOrder;
        /// <summary>
        /// profitOrder and powerOrder use 0 as their unset value, like every scalar here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"profitOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int profitOrder
        {
            get { return _profitOrder; }
            set { _profitOrder = value; }
        }
        private int _captainQ5;
        /// <summary>
        /// Fields 8 to 11 are four separate ints numbered in sequence. A new member needs a fresh
        /// number above 13 rather than a shift of these.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"captainQ5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int captainQ5
        {
            get { return _captainQ5; }
            set { _captainQ5 = value; }
        }
        private int _captainQ6;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"captainQ6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int captainQ6
        {
            get { return _captainQ6; }
            set { _captainQ6 = value; }
        }
        private int _shipG8;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"shipG8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int shipG8
        {
            get { return _shipG8; }
            set { _shipG8 = value; }
        }
        private int _shipG9;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"shipG9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int shipG9
        {
            get { return _shipG9; }
            set { _shipG9 = value; }
        }
        private int _power;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }
        private int _powerOrder;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"powerOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int powerOrder
        {
            get { return _powerOrder; }
            set { _powerOrder = value; }
        }
        /// <summary>
        /// Stores fields whose numbers this class doesn't declare, so they are written back on the
        /// next serialization. Extensible.GetExtensionObject creates the store through the ref only
        /// when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
