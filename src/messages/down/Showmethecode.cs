using System;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
  /// <summary>
  /// The player's invite code, as PlayGame.inviteCode carries it at login; an omitted code reads
  /// as "".
  /// </summary>
  [Serializable, ProtoContract(Name = "Showmethecode")]
  public class Showmethecode : IExtensible
  {
    private string _inviteCode = "";
    [ProtoMember(1, IsRequired = false, Name = "inviteCode", DataFormat = DataFormat.Default), DefaultValue("")]
    public string inviteCode
    {
      get { return _inviteCode; }
      set { _inviteCode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
