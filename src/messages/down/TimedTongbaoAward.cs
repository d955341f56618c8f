/*
 * Defines a message that holds identifying ints (id, type, id2 and status) and a list of
 * UpdateItem entries. It also holds amounts that mix long fields (money, feiqian, pearl, shell,
 * starfish and glory) with int fields (honor and roleLevel). The properties carry tags 1 to 13 in
 * the order they are declared. A scalar at zero is not written, and a missing tag reads back as
 * zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "TimedTongbaoAward")]
  public class TimedTongbaoAward : IExtensible
  {
    /// <summary>
    /// Every scalar backing field starts at zero, which matches its DefaultValue. A message that
    /// sets only id and status therefore encodes just tags 1 and 4 plus any list entries.
    /// </summary>
    private int _id;
    private int _type;
    private int _id2;
    private int _status;
    /// <summary>
    /// The long fields keep values above int.MaxValue. For example, 3000000000 fits in money here
    /// but not in the int-typed money of TimedTongbaoWatch.AwardInfo.
    /// </summary>
    private long _money;
    private long _feiqian;
    private long _pearl;
    private long _shell;
    /// <summary>
    /// honor and roleLevel are int while the amounts around them are long, so only these two are
    /// limited to the int range.
    /// </summary>
    private int _honor;
    private int _roleLevel;
    private long _starfish;
    private long _glory;
    [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    [ProtoMember(3, IsRequired = false, Name = "id2", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    [ProtoMember(4, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// The list is created once and exposed only through a getter. Deserializing adds UpdateItem
    /// entries to it, and it is never null, even when tag 5 is absent.
    /// </summary>
    private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
    [ProtoMember(5, Name = "updateItem", DataFormat = DataFormat.Default)]
    public List<UpdateItem> updateItem
    {
      get { return _updateItem; }
    }
    /// <summary>
    /// The 0L literal gives the default the same long type as the property.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = "money", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }
    [ProtoMember(7, IsRequired = false, Name = "feiqian", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public long feiqian
    {
      get { return _feiqian; }
      set { _feiqian = value; }
    }
    [ProtoMember(8, IsRequired = false, Name = "pearl", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public long pearl
    {
      get { return _pearl; }
      set { _pearl = value; }
    }
    [ProtoMember(9, IsRequired = false, Name = "shell", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public long shell
    {
      get { return _shell; }
      set { _shell = value; }
    }
    [ProtoMember(10, IsRequired = false, Name = "honor", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int honor
    {
      get { return _honor; }
      set { _honor = value; }
    }
    [ProtoMember(11, IsRequired = false, Name = "roleLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int roleLevel
    {
      get { return _roleLevel; }
      set { _roleLevel = value; }
    }
    [ProtoMember(12, IsRequired = false, Name = "starfish", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public long starfish
    {
      get { return _starfish; }
      set { _starfish = value; }
    }
    [ProtoMember(13, IsRequired = false, Name = "glory", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public long glory
    {
      get { return _glory; }
      set { _glory = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so they survive a read followed by a
    /// write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
