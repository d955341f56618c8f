/*
 * Defines a nested message for one entry in TimedTongbaoWatch's awardlist. An entry holds an id, a
 * status, a list of IdNum items, int amounts from money to honor, num and total counters, and
 * starfish and glory, under tags 1 to 12. Every scalar here is int, so each amount is limited to
 * the int range, unlike the long amounts in TimedTongbaoAward.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  public partial class TimedTongbaoWatch
  {
    [Serializable, ProtoContract(Name = "AwardInfo")]
    public class AwardInfo : IExtensible
    {
      /// <summary>
      /// All backing ints start at zero, matching their DefaultValue. A zero is not written, and an
      /// absent tag reads back as zero.
      /// </summary>
      private int _id;
      private int _status;
      private int _money;
      private int _feiqian;
      private int _pearl;
      private int _shell;
      private int _honor;
      private int _num;
      private int _total;
      private int _starfish;
      private int _glory;
      [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      [ProtoMember(2, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int status
      {
        get { return _status; }
        set { _status = value; }
      }
      /// <summary>
      /// The list is created once and exposed only through a getter. Deserializing adds IdNum
      /// entries to it, so a reused AwardInfo appends rather than replaces.
      /// </summary>
      private readonly List<IdNum> _item = new List<IdNum>();
      [ProtoMember(3, Name = "item", DataFormat = DataFormat.Default)]
      public List<IdNum> item
      {
        get { return _item; }
      }
      [ProtoMember(4, IsRequired = false, Name = "money", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }
      [ProtoMember(5, IsRequired = false, Name = "feiqian", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int feiqian
      {
        get { return _feiqian; }
        set { _feiqian = value; }
      }
      [ProtoMember(6, IsRequired = false, Name = "pearl", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int pearl
      {
        get { return _pearl; }
        set { _pearl = value; }
      }
      [ProtoMember(7, IsRequired = false, Name = "shell", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int shell
      {
        get { return _shell; }
        set { _shell = value; }
      }
      [ProtoMember(8, IsRequired = false, Name = "honor", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int honor
      {
        get { return _honor; }
        set { _honor = value; }
      }
      /// <summary>
      /// num and total are independent fields; nothing in this class checks num against total or
      /// keeps it within total.
      /// </summary>
      [ProtoMember(9, IsRequired = false, Name = "num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int num
      {
        get { return _num; }
        set { _num = value; }
      }
      [ProtoMember(10, IsRequired = false, Name = "total", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int total
      {
        get { return _total; }
        set { _total = value; }
      }
      [ProtoMember(11, IsRequired = false, Name = "starfish", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int starfish
      {
        get { return _starfish; }
        set { _starfish = value; }
      }
      [ProtoMember(12, IsRequired = false, Name = "glory", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int glory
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
}
