/*
 * Defines a message that carries two optional TimeTaskInfo sub-messages, updateTimeTask and
 * nextTimeTask, followed by amounts. Of these, money, feiqian and pearl are long, and vipLevel and
 * vtb are int. The sub-messages are nested length-delimited fields under tags 1 and 2, and scalars
 * at zero are not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "TimeTaskSubmit")]
  public class TimeTaskSubmit : IExtensible
  {
    private TimeTaskInfo _updateTimeTask;
    /// <summary>
    /// With DefaultValue(null), leaving this field null writes nothing for tag 1. After a read it
    /// stays null if tag 1 was absent, so callers must check it before use.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "updateTimeTask", DataFormat = DataFormat.Default), DefaultValue(null)]
    public TimeTaskInfo updateTimeTask
    {
      get { return _updateTimeTask; }
      set { _updateTimeTask = value; }
    }
    private TimeTaskInfo _nextTimeTask;
    /// <summary>
    /// This field follows the same rule as tag 1: it stays null unless tag 2 is present on the
    /// wire.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "nextTimeTask", DataFormat = DataFormat.Default), DefaultValue(null)]
    public TimeTaskInfo nextTimeTask
    {
      get { return _nextTimeTask; }
      set { _nextTimeTask = value; }
    }
    /// <summary>
    /// Because the field is declared long, values beyond the int range round-trip, for example
    /// 3000000000. A value of zero is left out under DefaultValue(0L).
    /// </summary>
    private long _money;
    [ProtoMember(3, IsRequired = false, Name = "money", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }
    private long _feiqian;
    [ProtoMember(4, IsRequired = false, Name = "feiqian", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public long feiqian
    {
      get { return _feiqian; }
      set { _feiqian = value; }
    }
    private long _pearl;
    [ProtoMember(5, IsRequired = false, Name = "pearl", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
    public long pearl
    {
      get { return _pearl; }
      set { _pearl = value; }
    }
    /// <summary>
    /// vipLevel and vtb are int, unlike the three long amounts above, so values beyond the int
    /// range cannot be stored here.
    /// </summary>
    private int _vipLevel;
    [ProtoMember(6, IsRequired = false, Name = "vipLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    private int _vtb;
    [ProtoMember(7, IsRequired = false, Name = "vtb", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int vtb
    {
      get { return _vtb; }
      set { _vtb = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
