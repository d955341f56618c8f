/*
 * Holds a protobuf-net message with int values (honor, roleLevel, grade), long balances (money,
 * feiqian, tongbao, pearl), int counters and profit fields, and three repeated lists: updateShip
 * of SellInfo, updateItem of UpdateItem and kungfuItem of IdNum. Scalars use tags 1 to 7, 9 to 13
 * and 16 to 19, and the lists use tags 8, 14 and 15. A scalar left at zero is skipped on write and
 * reads back as zero, so a receiver cannot tell an explicit zero from an absent field.
 */
using System;
using System.Collections.Generic;

namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"ExSell")]
  public class ExSell : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every backing field starts at zero, which matches its DefaultValue attribute. That match is
    /// what lets protobuf-net omit unchanged values.
    /// </summary>
    private int _honor;
    private int _roleLevel;
    /// <summary>
    /// Balances are long while profits and counts are int. Both use the same varint bytes for
    /// values within int range, but only the long members hold larger amounts.
    /// </summary>
    private long _money;
    private long _feiqian;
    private long _tongbao;
    private int _snum;
    private int _snumTongbao;
    private int _grade;
    private int _kungfuProfit;
    private int _vipProfit;
    private int _yyProfit;
    private int _badgeProfit;
    private int _kungfuMoney;
    private long _pearl;
    private int _kungfuPearl;
    private int _kungfuHonor;
    private global::ProtoBuf.IExtension extensionObject;


    /// <summary>
    /// Declared first, but it carries tag 8, between snumTongbao (7) and grade (9). protobuf-net
    /// orders output by tag, so moving this property in the class changes nothing on the wire.
    /// </summary>
    private readonly System.Collections.Generic.List<SellInfo> _updateShip = new System.Collections.Generic.List<SellInfo>();
    [global::ProtoBuf.ProtoMember(8, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<SellInfo> updateShip
    {
      get { return _updateShip; }
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int honor
    {
      get { return _honor; }
      set { _honor = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleLevel
    {
      get { return _roleLevel; }
      set { _roleLevel = value; }
    }
    /// <summary>
    /// money, feiqian and tongbao use tags 3 to 5 here, while ExUnlock puts the same three names at
    /// tags 1 to 3. Tag numbers therefore cannot be copied between the two classes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long feiqian
    {
      get { return _feiqian; }
      set { _feiqian = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long tongbao
    {
      get { return _tongbao; }
      set { _tongbao = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"snum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int snum
    {
      get { return _snum; }
      set { _snum = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"snumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int snumTongbao
    {
      get { return _snumTongbao; }
      set { _snumTongbao = value; }
    }
    /// <summary>
    /// Tag 9 follows the list at tag 8. Renumbering any member once peers exchange this message
    /// makes them read each other's fields into the wrong members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int grade
    {
      get { return _grade; }
      set { _grade = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"kungfuProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int kungfuProfit
    {
      get { return _kungfuProfit; }
      set { _kungfuProfit = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"vipProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipProfit
    {
      get { return _vipProfit; }
      set { _vipProfit = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"yyProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int yyProfit
    {
      get { return _yyProfit; }
      set { _yyProfit = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"badgeProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int badgeProfit
    {
      get { return _badgeProfit; }
      set { _badgeProfit = value; }
    }
    /// <summary>
    /// Each UpdateItem travels as a nested sub-message. Its lazy data property has no tag, so only
    /// its six tagged fields are sent.
    /// </summary>
    private readonly System.Collections.Generic.List<UpdateItem> _updateItem = new System.Collections.Generic.List<UpdateItem>();
    [global::ProtoBuf.ProtoMember(14, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<UpdateItem> updateItem
    {
      get { return _updateItem; }
    }

    /// <summary>
    /// This list is not packed, so every IdNum is a separate tag-15 record holding its own id and
    /// num.
    /// </summary>
    private readonly System.Collections.Generic.List<IdNum> _kungfuItem = new System.Collections.Generic.List<IdNum>();
    [global::ProtoBuf.ProtoMember(15, Name = @"kungfuItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<IdNum> kungfuItem
    {
      get { return _kungfuItem; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"kungfuMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int kungfuMoney
    {
      get { return _kungfuMoney; }
      set { _kungfuMoney = value; }
    }
    /// <summary>
    /// pearl is a long at tag 17, while kungfuPearl at tag 18 is an int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long pearl
    {
      get { return _pearl; }
      set { _pearl = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"kungfuPearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int kungfuPearl
    {
      get { return _kungfuPearl; }
      set { _kungfuPearl = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"kungfuHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int kungfuHonor
    {
      get { return _kungfuHonor; }
      set { _kungfuHonor = value; }
    }

    /// <summary>
    /// Fields with tags this class does not declare are stored here and survive a read-then-write
    /// round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
