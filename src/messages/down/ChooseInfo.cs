/*
 * Defines the ChooseInfo message that protobuf-net reads and writes: an int id, two lists of Booty
 * entries, a packed int list and an int count. A scalar equal to zero is not written, and it reads
 * back as zero when absent. The three lists are created empty with each object, and only callers
 * or the deserializer fill them. Fields that this contract does not declare are kept in the
 * extension object, so they survive a read followed by a re-write.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChooseInfo")]
    public class ChooseInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is a plain varint. When id is zero it is left off the wire entirely, so a
        /// receiver cannot tell a zero id from a missing one.
        /// </summary>
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// The field is readonly and the property has only a getter, so the list is never null and
        /// cannot be replaced. The deserializer adds each decoded Booty to this same instance, so
        /// merging a second payload into an existing object appends to the list instead of
        /// replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Booty> _updateGoods = new global::System.Collections.Generic.List<Booty>();
        [global::ProtoBuf.ProtoMember(2, Name = @"updateGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> updateGoods
        {
            get
            {
                return _updateGoods;
            }
        }

        private readonly global::System.Collections.Generic.List<Booty> _updateTreasure = new global::System.Collections.Generic.List<Booty>();
        [global::ProtoBuf.ProtoMember(3, Name = @"updateTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> updateTreasure
        {
            get
            {
                return _updateTreasure;
            }
        }

        private readonly global::System.Collections.Generic.List<int> _masterList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Packed encoding sends all the ints as one length-delimited field 4 (key byte 0x22), not
        /// as one tagged entry per value. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"masterList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> masterList
        {
            get
            {
                return _masterList;
            }
        }

        private int _treasureNum = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"treasureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int treasureNum
        {
            get
            {
                return _treasureNum;
            }
            set
            {
                _treasureNum = value;
            }
        }
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing set to true. After that
        /// it holds any undeclared fields met while reading.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
