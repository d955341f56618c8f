/*
 * Holds the TiantiUI protobuf message, sixteen fields in all. Fields 1 to 3 are point, rank and
 * dan. Fields 4 to 11 are the same obj block as in TiantiChange. Fields 12 to 14 are the three
 * tianti ints also found in TiantiDare, and 15 and 16 are a lastPlayer and lastWin pair.
 * protobuf-net maps each property by number, and nothing here checks or links the values.
 * objPlayer and lastPlayer stay null when not sent, and the three lists stay empty but never null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
    [Serializable, ProtoContract(Name = @"TiantiUI")]
    public class TiantiUI : IExtensible
    {

        private int _point;

        /// <summary>
        /// TiantiDareEnd carries point, rank and dan under numbers 3 to 5, so only the names line
        /// up between the two classes, not the numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _dan;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int dan
        {
            get { return _dan; }
            set { _dan = value; }
        }
        private int _objPoint;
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
        /// objPlayer is an embedded UserBrief written only when non-null. Code reading it must
        /// handle null, since an absent field leaves it unset.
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
        /// Lists 9 to 11 are readonly and created up front. protobuf-net appends decoded entries to
        /// them, and an empty list emits no bytes.
        /// </summary>
        private readonly List<YuanyangTeam> _objHelperlist = new List<YuanyangTeam>();
        [global::ProtoBuf.ProtoMember(9, Name = @"objHelperlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<YuanyangTeam> objHelperlist
        {
            get { return _objHelperlist; }
        }

        private readonly List<int> _objMasterList2 = new List<int>();
        /// <summary>
        /// Packed ints use one length prefix followed by all the values as varints. For example,
        /// the values 1, 2 and 3 take one tag byte, a length byte of 3 and three value bytes, five
        /// bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"objMasterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> objMasterList2
        {
            get { return _objMasterList2; }
        }

        private readonly List<IdNum> _winItem = new List<IdNum>();
        [global::ProtoBuf.ProtoMember(11, Name = @"winItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<IdNum> winItem
        {
            get { return _winItem; }
        }

        private int _freeTiantinum;
        /// <summary>
        /// Fields 12 to 14 repeat TiantiDare's members of the same names, which are numbered 1 to 3
        /// there.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"freeTiantinum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int freeTiantinum
        {
            get { return _freeTiantinum; }
            set { _freeTiantinum = value; }
        }
        private int _tiantiCardnum;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"tiantiCardnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tiantiCardnum
        {
            get { return _tiantiCardnum; }
            set { _tiantiCardnum = value; }
        }
        private int _tiantiTongbao;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"tiantiTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tiantiTongbao
        {
            get { return _tiantiTongbao; }
            set { _tiantiTongbao = value; }
        }
        private UserBrief _lastPlayer;
        /// <summary>
        /// lastPlayer is a second UserBrief, independent of objPlayer. Either one can be null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"lastPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public UserBrief lastPlayer
        {
            get { return _lastPlayer; }
            set { _lastPlayer = value; }
        }
        private int _lastWin;
        /// <summary>
        /// lastWin uses 0 as its unset value, so a 0 can't be told apart from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"lastWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lastWin
        {
            get { return _lastWin; }
            set { _lastWin = value; }
        }
        /// <summary>
        /// Unknown fields from a read are kept here and written back out. The store is created
        /// lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
