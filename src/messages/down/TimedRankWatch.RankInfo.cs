/*
 * Defines a nested message for one row of a TimedRankWatch ranking. A row holds a rank, a list of
 * IdNum entries, int amounts from money to honor, server and rolename strings, and further ints
 * from id to glory. Tags run from 1 to 15 and set the wire order. The backing fields are declared
 * in a different order, which has no effect on how the row is encoded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  public partial class TimedRankWatch
  {
    [Serializable, ProtoContract(Name = "RankInfo")]
    public class RankInfo : IExtensible
    {
      /// <summary>
      /// These backing fields belong to tags 1 and 3 to 7; the matching properties appear further
      /// down, after the two string properties.
      /// </summary>
      private int _rank;
      private int _money;
      private int _feiqian;
      private int _pearl;
      private int _shell;
      private int _honor;
      /// <summary>
      /// This field is initialized to the same value as its DefaultValue. A freshly built row and a
      /// row read without tag 8 therefore hold the same server value.
      /// </summary>
      private string _server = "";
      /// <summary>
      /// Tag 8 is written after tags 1 to 7 even though it is declared first, because encoding
      /// follows tag numbers and not declaration order.
      /// </summary>
      [ProtoMember(8, IsRequired = false, Name = "server", DataFormat = DataFormat.Default), DefaultValue("")]
      public string server
      {
        get { return _server; }
        set { _server = value; }
      }
      /// <summary>
      /// Like server, this field starts equal to its DefaultValue, so a row read without tag 9
      /// keeps that starting value.
      /// </summary>
      private string _rolename = "";
      [ProtoMember(9, IsRequired = false, Name = "rolename", DataFormat = DataFormat.Default), DefaultValue("")]
      public string rolename
      {
        get { return _rolename; }
        set { _rolename = value; }
      }
      /// <summary>
      /// These are the backing fields for tags 10 to 15. Their properties follow the tag-7
      /// property, so these values go out after the two strings.
      /// </summary>
      private int _id;
      private int _quality;
      private int _capacity;
      private int _starfish;
      private int _titleId;
      private int _glory;
      [ProtoMember(1, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int rank
      {
        get { return _rank; }
        set { _rank = value; }
      }
      /// <summary>
      /// The list is created once and exposed only through a getter. Deserializing adds to it, so
      /// reading into a reused RankInfo appends to any items it already holds.
      /// </summary>
      private readonly List<IdNum> _item = new List<IdNum>();
      [ProtoMember(2, Name = "item", DataFormat = DataFormat.Default)]
      public List<IdNum> item
      {
        get { return _item; }
      }
      /// <summary>
      /// money, feiqian and pearl are int here, while TimedTimeTaskSubmit and TimedTongbaoAward
      /// declare the same names as long. Each message is a separate contract with its own range.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name = "money", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }
      [ProtoMember(4, IsRequired = false, Name = "feiqian", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int feiqian
      {
        get { return _feiqian; }
        set { _feiqian = value; }
      }
      [ProtoMember(5, IsRequired = false, Name = "pearl", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int pearl
      {
        get { return _pearl; }
        set { _pearl = value; }
      }
      [ProtoMember(6, IsRequired = false, Name = "shell", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int shell
      {
        get { return _shell; }
        set { _shell = value; }
      }
      [ProtoMember(7, IsRequired = false, Name = "honor", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int honor
      {
        get { return _honor; }
        set { _honor = value; }
      }
      /// <summary>
      /// Tag 10 comes after the string tags 8 and 9. Renumbering any tag breaks compatibility with
      /// peers that read the old numbers.
      /// </summary>
      [ProtoMember(10, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      [ProtoMember(11, IsRequired = false, Name = "quality", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
      [ProtoMember(12, IsRequired = false, Name = "capacity", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int capacity
      {
        get { return _capacity; }
        set { _capacity = value; }
      }
      [ProtoMember(13, IsRequired = false, Name = "starfish", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int starfish
      {
        get { return _starfish; }
        set { _starfish = value; }
      }
      [ProtoMember(14, IsRequired = false, Name = "titleId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int titleId
      {
        get { return _titleId; }
        set { _titleId = value; }
      }
      [ProtoMember(15, IsRequired = false, Name = "glory", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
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
