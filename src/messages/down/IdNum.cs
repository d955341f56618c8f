/*
 * A pair of ints, id at tag 1 and num at tag 2, used as list elements by ExSell and Fsa.
 */
using System;

namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"IdNum")]
  public class IdNum : global::ProtoBuf.IExtensible
  {
    private int _id;
    private int _num;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// When both fields are zero, the element serializes to an empty sub-message, just its tag and
    /// a zero length byte, yet it still counts as one entry in the list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
