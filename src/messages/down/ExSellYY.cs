/*
 * Protobuf-net message with twenty-one tags: int counters, four long totals (money, feiqian,
 * tongbao, pearl) and three repeated lists of SellInfo, UpdateItem and IdNum. Every scalar is
 * optional with a zero default, so zero and absent look the same to the reader. The lists are
 * get-only and filled in place during decode. Declaration order does not follow tag order, since
 * tag 17 is declared after tags 18 to 21, and protobuf-net matches fields by tag number alone.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
    [Serializable, ProtoContract(Name = @"ExSellYY")]
    public class ExSellYY : IExtensible
    {
        /// <summary>
        /// Tags run from 1 to 21 with no gaps, so a new field needs tag 22 or higher to avoid
        /// clashing with an existing one.
        /// </summary>
        private int _honor;
        [ProtoMember(1, IsRequired = false, Name = @"honor", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        private int _roleLevel;
        [ProtoMember(2, IsRequired = false, Name = @"roleLevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int roleLevel
        {
            get { return _roleLevel; }
            set { _roleLevel = value; }
        }
        /// <summary>
        /// Long like feiqian, tongbao and pearl, whereas the kungfu-prefixed amounts further down
        /// are int.
        /// </summary>
        private long _money;
        [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private long _feiqian;
        [ProtoMember(4, IsRequired = false, Name = @"feiqian", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _tongbao;
        [ProtoMember(5, IsRequired = false, Name = @"tongbao", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        /// <summary>
        /// snum and snumTongbao are separate int tags 6 and 7; both default to 0 and are skipped
        /// when zero.
        /// </summary>
        private int _snum;
        [ProtoMember(6, IsRequired = false, Name = @"snum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int snum
        {
            get { return _snum; }
            set { _snum = value; }
        }
        private int _snumTongbao;
        [ProtoMember(7, IsRequired = false, Name = @"snumTongbao", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int snumTongbao
        {
            get { return _snumTongbao; }
            set { _snumTongbao = value; }
        }
        /// <summary>
        /// Repeated SellInfo entries on tag 8; the list is created once and never replaced, so
        /// decoding appends to it.
        /// </summary>
        private readonly List<SellInfo> _updateShip = new List<SellInfo>();
        [ProtoMember(8, Name = @"updateShip", DataFormat = DataFormat.Default)]
        public List<SellInfo> updateShip
        {
            get { return _updateShip; }
        }

        private int _grade;
        [ProtoMember(9, IsRequired = false, Name = @"grade", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        /// <summary>
        /// Tags 10 to 15 are int values, five of them with a Profit suffix; each is written only
        /// when non-zero, so a receiver that sums them treats missing ones as 0.
        /// </summary>
        private int _kungfuProfit;
        [ProtoMember(10, IsRequired = false, Name = @"kungfuProfit", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int kungfuProfit
        {
            get { return _kungfuProfit; }
            set { _kungfuProfit = value; }
        }
        private int _vipProfit;
        [ProtoMember(11, IsRequired = false, Name = @"vipProfit", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int vipProfit
        {
            get { return _vipProfit; }
            set { _vipProfit = value; }
        }
        private int _yyProfit;
        [ProtoMember(12, IsRequired = false, Name = @"yyProfit", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int yyProfit
        {
            get { return _yyProfit; }
            set { _yyProfit = value; }
        }
        /// <summary>
        /// needNum sits among the Profit fields at tag 13 but follows the same int, zero-default
        /// rules.
        /// </summary>
        private int _needNum;
        [ProtoMember(13, IsRequired = false, Name = @"needNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int needNum
        {
            get { return _needNum; }
            set { _needNum = value; }
        }
        private int _governorProfit;
        [ProtoMember(14, IsRequired = false, Name = @"governorProfit", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int governorProfit
        {
            get { return _governorProfit; }
            set { _governorProfit = value; }
        }
        private int _badgeProfit;
        [ProtoMember(15, IsRequired = false, Name = @"badgeProfit", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int badgeProfit
        {
            get { return _badgeProfit; }
            set { _badgeProfit = value; }
        }
        /// <summary>
        /// Tag 16 uses the same UpdateItem element type as DiaobaoYY.updateItem, with the same
        /// append-on-decode behaviour.
        /// </summary>
        private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
        [ProtoMember(16, Name = @"updateItem", DataFormat = DataFormat.Default)]
        public List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        /// <summary>
        /// kungfuMoney, kungfuPearl and kungfuHonor are int, while money and pearl are long, so
        /// assigning a long total here needs an explicit cast.
        /// </summary>
        private int _kungfuMoney;
        [ProtoMember(18, IsRequired = false, Name = @"kungfuMoney", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int kungfuMoney
        {
            get { return _kungfuMoney; }
            set { _kungfuMoney = value; }
        }
        /// <summary>
        /// Tag 19 is long with varint two's-complement encoding, like the other long totals.
        /// </summary>
        private long _pearl;
        [ProtoMember(19, IsRequired = false, Name = @"pearl", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }
        private int _kungfuPearl;
        [ProtoMember(20, IsRequired = false, Name = @"kungfuPearl", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int kungfuPearl
        {
            get { return _kungfuPearl; }
            set { _kungfuPearl = value; }
        }
        private int _kungfuHonor;
        [ProtoMember(21, IsRequired = false, Name = @"kungfuHonor", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int kungfuHonor
        {
            get { return _kungfuHonor; }
            set { _kungfuHonor = value; }
        }

        /// <summary>
        /// Declared last but tagged 17; moving this property changes nothing on the wire, while
        /// changing the number breaks compatibility with peers that send tag 17.
        /// </summary>
        private readonly List<IdNum> _kungfuItem = new List<IdNum>();
        [ProtoMember(17, Name = @"kungfuItem", DataFormat = DataFormat.Default)]
        public List<IdNum> kungfuItem
        {
            get { return _kungfuItem; }
        }

        /// <summary>
        /// Holds unrecognised tags so they are written back out on re-encode; created only when
        /// createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
