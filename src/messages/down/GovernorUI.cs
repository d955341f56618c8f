/*
 * Bundles the fields of a GovernorUI message for protobuf-net: a city id, two optional UserBrief
 * sub-messages, a repeated list of RankInfo rows, and ints, a long and a float under tags 1 to 20.
 * The nested RankInfo is its own contract, written as a length-delimited sub-message inside tag 16
 * with its own tag numbering. Every scalar is optional, so values equal to their defaults are not
 * written and read back as those defaults. The two sub-messages default to null and stay null when
 * their tag is absent. Both classes keep unknown tags in an extension store created on demand.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GovernorUI")]
    public partial class GovernorUI : global::ProtoBuf.IExtensible
    {
        public GovernorUI()
        {
        }
        
        /// <summary>
        /// Zero is both the default and the value reported when tag 1 is missing, so a city id of 0
        /// cannot be told apart from no id at all.
        /// </summary>
        private int _cityid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        /// <summary>
        /// A nested message rather than a scalar. Its DefaultValue is null, so an unset governor is
        /// not written. After decoding it is null unless tag 2 was present, and readers must check
        /// it before use.
        /// </summary>
        private UserBrief _governor = default(UserBrief);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"governor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(UserBrief))]
        public UserBrief governor
        {
            get { return _governor; }
            set { _governor = value; }
        }
        private int _electNum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"electNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int electNum
        {
            get { return _electNum; }
            set { _electNum = value; }
        }
        /// <summary>
        /// Written as a one-byte varint only when true; false is the default and adds no bytes.
        /// </summary>
        private bool _isGovernor = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isGovernor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isGovernor
        {
            get { return _isGovernor; }
            set { _isGovernor = value; }
        }
        private int _nativeGoods = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nativeGoods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nativeGoods
        {
            get { return _nativeGoods; }
            set { _nativeGoods = value; }
        }
        private int _nativeCity = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nativeCity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nativeCity
        {
            get { return _nativeCity; }
            set { _nativeCity = value; }
        }
        private int _nativeNum = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nativeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nativeNum
        {
            get { return _nativeNum; }
            set { _nativeNum = value; }
        }
        /// <summary>
        /// Tag 16 is declared among the lower tags. protobuf-net matches members by tag, not by
        /// position in the class, so moving this declaration changes nothing on the wire. Each
        /// RankInfo is written as its own length-delimited entry, and decoding appends to this
        /// get-only list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GovernorUI.RankInfo> _ranklist = new global::System.Collections.Generic.List<GovernorUI.RankInfo>();
        [global::ProtoBuf.ProtoMember(16, Name = @"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GovernorUI.RankInfo> ranklist
        {
            get { return _ranklist; }
        }

        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire. Renaming a property is
        /// harmless, but changing its number breaks decoding by any peer that still uses the old
        /// number.
        /// </summary>
        private int _nativeTax = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nativeTax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nativeTax
        {
            get { return _nativeTax; }
            set { _nativeTax = value; }
        }
        private int _nativeStat = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"nativeStat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nativeStat
        {
            get { return _nativeStat; }
            set { _nativeStat = value; }
        }
        private int _nativeLefttime = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"nativeLefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nativeLefttime
        {
            get { return _nativeLefttime; }
            set { _nativeLefttime = value; }
        }
        private int _exTax = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"exTax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exTax
        {
            get { return _exTax; }
            set { _exTax = value; }
        }
        private int _exStat = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"exStat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exStat
        {
            get { return _exStat; }
            set { _exStat = value; }
        }
        private int _exLefttime = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"exLefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exLefttime
        {
            get { return _exLefttime; }
            set { _exLefttime = value; }
        }

        private int _power = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }
        private int _armyNum = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"armyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int armyNum
        {
            get { return _armyNum; }
            set { _armyNum = value; }
        }

        /// <summary>
        /// A second UserBrief, under tag 17. Like governor, it is null until it is decoded or
        /// assigned.
        /// </summary>
        private UserBrief _pioneer = default(UserBrief);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"pioneer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(UserBrief))]
        public UserBrief pioneer
        {
            get { return _pioneer; }
            set { _pioneer = value; }
        }
        /// <summary>
        /// A 64-bit varint: any long value fits, and an unset value of 0 is omitted.
        /// </summary>
        private long _openTs = default(long);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"openTs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long openTs
        {
            get { return _openTs; }
            set { _openTs = value; }
        }
        private int _armVal = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"armVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int armVal
        {
            get { return _armVal; }
            set { _armVal = value; }
        }
        /// <summary>
        /// FixedSize writes the float as four raw little-endian bytes, so its size never varies.
        /// 0.0f is the default and is left out. For example, 0.5f costs a two-byte key (tag 20,
        /// wire type 5, giving 165) plus four bytes, six in all.
        /// </summary>
        private float _armPercent = default(float);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"armPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float armPercent
        {
            get { return _armPercent; }
            set { _armPercent = value; }
        }


        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Gives the library the unknown-field store, creating it only when createIfMissing is
        /// true, so data under undeclared tags is kept through a decode and re-encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

          [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankInfo")]
            public partial class RankInfo : global::ProtoBuf.IExtensible
            {
            /// <summary>
            /// RankInfo is one row of the tag 16 list, with its own tags 1 to 7 counted separately
            /// from the outer message. SiegeEnd.RankInfo has the same name but puts titleId at 6
            /// and has no max, so the two cannot stand in for each other on the wire.
            /// </summary>
            public RankInfo() {}
            
            private int _rank = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rank
            {
              get { return _rank; }
              set { _rank = value; }
            }
            /// <summary>
            /// Strings start empty so that a missing tag reads back as "" rather than null.
            /// </summary>
            private string _rolename = string.Empty;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rolename
            {
              get { return _rolename; }
              set { _rolename = value; }
            }
            private string _server = string.Empty;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string server
            {
              get { return _server; }
              set { _server = value; }
            }
            private string _plat = string.Empty;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string plat
            {
              get { return _plat; }
              set { _plat = value; }
            }
            private int _num = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num
            {
              get { return _num; }
              set { _num = value; }
            }
            /// <summary>
            /// Tag 6 holds max here, while the Competitor and SiegeEnd row types carry other fields
            /// under 6, so a row decoded with the wrong class gets its values in the wrong members.
            /// </summary>
            private int _max = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int max
            {
              get { return _max; }
              set { _max = value; }
            }
            private int _titleId = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int titleId
            {
              get { return _titleId; }
              set { _titleId = value; }
            }
            /// <summary>
            /// Each row keeps its own unknown-field store, separate from the outer message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
         }

}
}
