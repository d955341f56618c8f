/*
 * Holds the TiantiChange protobuf message: two 64-bit fields, several ints, a nested UserBrief and
 * three repeated lists, all mapped by field number through protobuf-net. Fields 4 to 11 use the
 * same numbers, names and formats as the matching members of TiantiUI, so those bytes decode the
 * same way in either class. Nothing here validates or derives values. Absent scalars read as 0 and
 * objPlayer as null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
    [Serializable, ProtoContract(Name = @"TiantiChange")]
    public class TiantiChange : IExtensible
    {

        private long _feiqian;

        /// <summary>
        /// Field 1 is a two's-complement varint. Its default 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        private long _tongbao;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        private int _objPoint;
        /// <summary>
        /// Numbering jumps from 2 to 4. A field 3 arriving from a peer lands in the extension
        /// object rather than a property, so giving 3 to a new member would start picking up such
        /// data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"objPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int objPoint
        {
            get { return _objPoint; }
            set { _objPoint = value; }
        }
        private int _objRank;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"objRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int objRank
        {
            get { return _objRank; }
            set { _objRank = value; }
        }
        private int _objDan;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"objDan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int objDan
        {
            get { return _objDan; }
            set { _objDan = value; }
        }
        private UserBrief _objPlayer;
        /// <summary>
        /// objPlayer is an embedded UserBrief. It is written only when non-null and stays null when
        /// absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"objPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public UserBrief objPlayer
        {
            get { return _objPlayer; }
            set { _objPlayer = value; }
        }
        private int _objShipresid;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"objShipresid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int objShipresid
        {
            get { return _objShipresid; }
            set { _objShipresid = value; }
        }
        /// <summary>
        /// These lists are created with the object and are never null. protobuf-net appends each
        /// decoded entry, so reading into an existing instance adds to any entries already there.
        /// </summary>
        private readonly List<YuanyangTeam> _objHelperlist = new List<YuanyangTeam>();
        [global::ProtoBuf.ProtoMember(9, Name = @"objHelperlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<YuanyangTeam> objHelperlist
        {
            get { return _objHelperlist; }
        }

        private readonly List<int> _objMasterList2 = new List<int>();
        /// <summary>
        /// Packed means all the ints go into one length-prefixed block under field 10, instead of
        /// one tag per value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"objMasterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> objMasterList2
        {
            get { return _objMasterList2; }
        }

        /// <summary>
        /// Field 11 repeats IdNum messages, with one tag per entry in list order.
        /// </summary>
        private readonly List<IdNum> _winItem = new List<IdNum>();
        [global::ProtoBuf.ProtoMember(11, Name = @"winItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<IdNum> winItem
        {
            get { return _winItem; }
        }

        /// <summary>
        /// Unknown fields from a read are kept here and written back out. The store is created
        /// lazily when protobuf-net asks with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
