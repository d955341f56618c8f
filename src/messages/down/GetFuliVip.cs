/*
 * Defines a message of three optional int fields, fuliVip, vipLevel and vtb, under tags 1 to 3.
 * Each field is written only when it differs from its default of zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "GetFuliVip")]
  public class GetFuliVip : IExtensible
  {
    private int _fuliVip;
    private int _vipLevel;
    private int _vtb;
    /// <summary>
    /// With IsRequired false and DefaultValue(0), a zero is not written. A reader therefore cannot
    /// tell an explicit zero from an absent field, and both read back as 0.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "fuliVip", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int fuliVip
    {
      get { return _fuliVip; }
      set { _fuliVip = value; }
    }
    [ProtoMember(2, IsRequired = false, Name = "vipLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    [ProtoMember(3, IsRequired = false, Name = "vtb", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int vtb
    {
      get { return _vtb; }
      set { _vtb = value; }
    }
    /// <summary>
    /// Lazily holds unknown fields; GetExtensionObject creates it only when createIfMissing is
    /// true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
