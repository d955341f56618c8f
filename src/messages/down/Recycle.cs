/*
 * Carries a repeated updateItem list of UpdateItem at tag 1 and a long money at tag 2 for
 * protobuf-net. ExSell uses the same element type at tag 14.
 */
using System;
using System.Collections.Generic;


namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"Recycle")]
  public class Recycle : global::ProtoBuf.IExtensible
  {
    private long _money;
    private global::ProtoBuf.IExtension extensionObject;


    /// <summary>
    /// Entries read from the wire are added to this list in the order they arrive, after any
    /// entries already present.
    /// </summary>
    private readonly System.Collections.Generic.List<UpdateItem> _updateItem = new System.Collections.Generic.List<UpdateItem>();
    [global::ProtoBuf.ProtoMember(1, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<UpdateItem> updateItem
    {
      get { return _updateItem; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
