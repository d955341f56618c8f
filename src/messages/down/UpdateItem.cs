/*
 * Holds stockId, itemsn, count, an optional nested Strength, a long saveCurrent and shipid at tags
 * 1 to 6 for protobuf-net. It also adds an untagged data property that looks up a
 * protobufdata.Param.Item for itemsn through managers.data.ItemData.GetItem. Only the six tagged
 * members are serialized.
 */
using System;

namespace messages.down
{
  [Serializable, global::ProtoBuf.ProtoContract(Name = @"UpdateItem")]
  public class UpdateItem : global::ProtoBuf.IExtensible
  {
    private int _stockId;
    private int _itemsn;
    private int _count;
    private Strength _strength;
    private long _saveCurrent;
    private int _shipid;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Cache behind data. It has no ProtoMember attribute, so it is never sent and is null after
    /// deserialization.
    /// </summary>
    private protobufdata.Param.Item _data;

    public protobufdata.Param.Item data {
      get {
        // The lookup runs on the first read and again on each later read while it keeps returning
        // null. Once a non-null item is cached, it is kept even if itemsn changes afterwards, so
        // read data only after itemsn is final.
        if (_data == null) {
          _data = managers.data.ItemData.GetItem(this.itemsn);
        }
        return _data;
      }
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stockId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stockId
    {
      get { return _stockId; }
      set { _stockId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemsn
    {
      get { return _itemsn; }
      set { _itemsn = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// strength starts null. It is written as a nested Strength only when assigned and stays null
    /// when tag 4 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"strength", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Strength))]
    public Strength strength
    {
      get { return _strength; }
      set { _strength = value; }
    }
    /// <summary>
    /// saveCurrent is a long varint, so it holds values beyond int range without changing the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"saveCurrent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long saveCurrent
    {
      get { return _saveCurrent; }
      set { _saveCurrent = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shipid
    {
      get { return _shipid; }
      set { _shipid = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
