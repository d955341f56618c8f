/*
 * Holds four ints, slevel, sprice, sadd and snum at tags 1 to 4, and travels inside UpdateItem as
 * its nested strength member.
 */
using System;

namespace messages.down
{

  [Serializable, global::ProtoBuf.ProtoContract(Name = @"Strength")]
  public class Strength : global::ProtoBuf.IExtensible
  {
    private int _slevel;
    private int _sprice;
    private int _sadd;
    private int _snum;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Each int is a varint. A zero is omitted, and a value from 1 to 127 takes one byte after the
    /// tag byte, so slevel 5 costs two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"slevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slevel
    {
      get { return _slevel; }
      set { _slevel = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sprice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sprice
    {
      get { return _sprice; }
      set { _sprice = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"sadd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sadd
    {
      get { return _sadd; }
      set { _sadd = value; }
    }
    /// <summary>
    /// snum here has nothing to do with ExSell's snum on the wire. The name is shared, but each
    /// class numbers its own tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"snum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int snum
    {
      get { return _snum; }
      set { _snum = value; }
    }

    /// <summary>
    /// Input fields beyond tags 1 to 4 are kept here instead of being discarded.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
