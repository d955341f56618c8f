/*
 * Declares protobuf-net message contracts nested in Param: the rest of Task, then Dialogset,
 * Dialog, Btn, RoleNames, DareAward, Activity, Fsa, Sign, Share, CardCost, Formula and Cardbag.
 * Each holds plain values that protobuf-net reads and writes by the numeric tag in its ProtoMember
 * attribute. Where to write a field is decided by that tag, never by its name or by where its
 * backing field is declared. Repeated fields are exposed as getter-only lists created with their
 * owner, so the serializer fills them in place and callers never see null. Where
 * GetExtensionObject is implemented, it keeps any unknown tags so they survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protobufdata
{
  public partial class Param : global::ProtoBuf.IExtensible
  {
    
    public partial class Task : global::ProtoBuf.IExtensible
    {
      
      /// <summary>
      /// Wire tag 11 and TwosComplement make this a plain varint: the key byte is (11 &lt;&lt; 3) |
      /// 0 = 88, and 5 then takes one more byte. A negative value is sign-extended to 64 bits and
      /// costs ten bytes. With IsRequired false and a default of 0, protobuf-net skips the field
      /// when it is 0, so a reader cannot tell "unset" from zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"next_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int next_id
      {
        get { return _next_id; }
        set { _next_id = value; }
      }

      /// <summary>
      /// A repeated field with no DefaultValue: an empty list writes nothing. Packed puts all
      /// values in one length-prefixed block, so [1, 2, 300] becomes key (12 &lt;&lt; 3) | 2 = 98,
      /// length 4, then 1, 2 and the two-byte varint for 300.
      /// </summary>
      [global::ProtoBuf.ProtoMember(12, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> require_level
      {
        // Has no setter: on deserialize protobuf-net adds to the list already in the object.
        // Reading into an object that already has items appends to them instead of replacing them.
        get { return _require_level; }
      }

      /// <summary>
      /// Tag 13. Zero is the default and is left off the wire, so a record with order 0 and a
      /// record with no order read back the same.
      /// </summary>
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int order
      {
        get { return _order; }
        set { _order = value; }
      }

      /// <summary>
      /// Strings use length-delimited encoding: key (14 &lt;&lt; 3) | 2 = 114, a length varint,
      /// then the UTF-8 bytes. Because the default is "", an empty resid is omitted on write.
      /// </summary>
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string resid
      {
        get { return _resid; }
        set { _resid = value; }
      }

      /// <summary>
      /// Tags 15 to 20 follow the same varint rule as next_id: only a nonzero value is written, and
      /// it is one key byte plus its varint.
      /// </summary>
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ship_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int ship_exp
      {
        get { return _ship_exp; }
        set { _ship_exp = value; }
      }

      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"captain_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int captain_exp
      {
        get { return _captain_exp; }
        set { _captain_exp = value; }
      }

      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int pearl
      {
        get { return _pearl; }
        set { _pearl = value; }
      }

      /// <summary>
      /// Kept as an int flag, not a bool, so any integer round-trips. A bool field would hold only
      /// 0 or 1.
      /// </summary>
      [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"is_autosubmit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int is_autosubmit
      {
        get { return _is_autosubmit; }
        set { _is_autosubmit = value; }
      }

      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int campid
      {
        get { return _campid; }
        set { _campid = value; }
      }

      /// <summary>
      /// At tag 20 the key no longer fits in one byte: (20 &lt;&lt; 3) | 0 = 160 is above 127, so
      /// the key alone is the two bytes 0xA0 0x01. Tags 1 to 15 fit in a single key byte.
      /// </summary>
      [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"vip_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int vip_exp
      {
        get { return _vip_exp; }
        set { _vip_exp = value; }
      }

      /// <summary>
      /// Explicit IExtensible member that protobuf-net calls. With createIfMissing true it builds
      /// the storage in extensionObject on first use. On read, tags this class does not declare are
      /// kept there, and on write they are emitted again.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// ProtoContract Name sets the message name used for this type in schema output. Serializable
    /// also opts the type into .NET runtime serialization, separate from protobuf.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Dialogset")]
    public class Dialogset : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// A public parameterless constructor lets protobuf-net create an instance before setting
      /// fields from the stream. The readonly lists are built by their initializers here, so they
      /// exist before any tag is read.
      /// </summary>
      public Dialogset() {}
      
      private int _id;
      private int _type;
      /// <summary>
      /// Tag 3 is declared before tags 1 and 2 further down. Declaration order has no effect on the
      /// wire, because protobuf-net writes members by ascending tag.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _param = new global::System.Collections.Generic.List<int>();
      
      private readonly global::System.Collections.Generic.List<int> _captain = new global::System.Collections.Generic.List<int>();

      /// <summary>
      /// Packed repeated int: all entries share one key and one length prefix. An empty list writes
      /// no bytes at all, not even a zero length.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> param
      {
        get { return _param; }
      }

      
      /// <summary>
      /// Backs the tag 5 list. Like the other lists it is readonly, so the list object itself
      /// cannot be replaced, only its contents changed.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _data = new global::System.Collections.Generic.List<int>();
      private bool _is_mark;
      /// <summary>
      /// Holds unknown-field data for GetExtensionObject. It stays null until the library first
      /// asks for it with createIfMissing true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Tag 1, varint. An id of 0 is the default and is not written, so 0 cannot be told apart
      /// from an unset id after a round trip.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }

      /// <summary>
      /// Tags 4 and 5 are packed int lists like param. Each is written as its own block, so an
      /// empty captain list and a nonempty data list give only the data block.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> captain
      {
        get { return _captain; }
      }

      [global::ProtoBuf.ProtoMember(5, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> data
      {
        get { return _data; }
      }

      /// <summary>
      /// Bools use DataFormat.Default, which is a varint 0 or 1. Since false is the default, only
      /// true is written: key (6 &lt;&lt; 3) | 0 = 48, then byte 1.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_mark", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
      public bool is_mark
      {
        get { return _is_mark; }
        set { _is_mark = value; }
      }
      /// <summary>
      /// Same extension hook as in Task. It keeps unknown tags for this message apart from those of
      /// any other instance.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Dialog mixes scalar, string and float fields. Backing fields are declared between
    /// properties, but each property's getter and setter name its own field, and the tags run 1 to
    /// 11 in property order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Dialog")]
    public class Dialog : global::ProtoBuf.IExtensible
    {
      public Dialog() {}
      
      private int _id;
      /// <summary>
      /// String fields start as "", so a new Dialog has no null text. "" is also the DefaultValue,
      /// so untouched strings are left off the wire.
      /// </summary>
      private string _name = "";
      /// <summary>
      /// Tag 1 varint id. Zero is omitted on write.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _resid = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private string _text = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string resid
      {
        get { return _resid; }
        set { _resid = value; }
      }
      private bool _top;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string text
      {
        get { return _text; }
        set { _text = value; }
      }
      private int _mode;
      /// <summary>
      /// Backs the tag 7 float list. It is built here with the object, like hit_pos and arrow_pos.
      /// </summary>
      private readonly global::System.Collections.Generic.List<float> _hit_size = new global::System.Collections.Generic.List<float>();

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"top", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
      public bool top
      {
        get { return _top; }
        set { _top = value; }
      }
      private readonly global::System.Collections.Generic.List<float> _hit_pos = new global::System.Collections.Generic.List<float>();

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int mode
      {
        get { return _mode; }
        set { _mode = value; }
      }
      private readonly global::System.Collections.Generic.List<float> _arrow_pos = new global::System.Collections.Generic.List<float>();
      private float _arrow_rot;
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// FixedSize floats are 4-byte little-endian IEEE values. This list is not Packed, so each
      /// element carries its own key (7 &lt;&lt; 3) | 5 = 61: two entries cost 2 × (1 + 4) = 10
      /// bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, Name=@"hit_size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public List<float> hit_size
      {
        get { return _hit_size; }
      }

      /// <summary>
      /// Tag 8, also unpacked FixedSize. Key (8 &lt;&lt; 3) | 5 = 69 is written before every
      /// element, in list order.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, Name=@"hit_pos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public List<float> hit_pos
      {
        get { return _hit_pos; }
      }

      /// <summary>
      /// Tag 9 follows the same per-element layout: key 77 then 4 bytes per float.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, Name=@"arrow_pos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public List<float> arrow_pos
      {
        get { return _arrow_pos; }
      }

      /// <summary>
      /// A single FixedSize float: key (10 &lt;&lt; 3) | 5 = 85, then 4 bytes. The default 0.0f is
      /// skipped. Because the default check is an equality test, -0.0f is also taken as the
      /// default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"arrow_rot", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValueAttribute(default(float))]
      public float arrow_rot
      {
        get { return _arrow_rot; }
        set { _arrow_rot = value; }
      }
      private int _btn;
      /// <summary>
      /// Tag 11 int. A value of 0 is not written, like the other defaulted ints.
      /// </summary>
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"btn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int btn
      {
        get { return _btn; }
        set { _btn = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Btn uses four scalar tags. Its backing fields sit between the properties, but each property
    /// reads and writes only its own field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Btn")]
    public class Btn : global::ProtoBuf.IExtensible
    {
      public Btn() {}
      
      private int _btn;
      private string _name = "";
      /// <summary>
      /// Tag 1 varint. 0 is the default and is omitted on write.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"btn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int btn
      {
        get { return _btn; }
        set { _btn = value; }
      }
      private int _dialog;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _level;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dialog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int dialog
      {
        get { return _dialog; }
        set { _dialog = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Tag 4, declared after extensionObject. Where a field is declared does not change its tag
      /// or the order it is written in.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// RoleNames pairs one string with a repeated string list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleNames")]
    public class RoleNames : global::ProtoBuf.IExtensible
    {
      public RoleNames() {}
      
      private string _name = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// Created with the object, so value is never null even if tag 2 never appears in the stream.
      /// </summary>
      private readonly global::System.Collections.Generic.List<string> _value = new global::System.Collections.Generic.List<string>();
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Repeated strings cannot be packed. Each entry is written as its own key (2 &lt;&lt; 3) | 2
      /// = 18 with length and bytes, and on read each one is appended, keeping order and
      /// duplicates.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<string> value
      {
        get { return _value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// DareAward holds two packed int lists and a list of ItemCount submessages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DareAward")]
    public class DareAward : global::ProtoBuf.IExtensible
    {
      public DareAward() {}
      
      /// <summary>
      /// Packed int list under tag 1. An empty list writes nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _rank = new global::System.Collections.Generic.List<int>();

      [global::ProtoBuf.ProtoMember(1, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> rank
      {
        get { return _rank; }
      }

      
      private readonly global::System.Collections.Generic.List<int> _level = new global::System.Collections.Generic.List<int>();

      [global::ProtoBuf.ProtoMember(2, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> level
      {
        get { return _level; }
      }

      
      /// <summary>
      /// Elements are ItemCount messages. The list starts empty and is only appended to during
      /// deserialize.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _item = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// With DataFormat.Default a message-typed element is written as a length-prefixed
      /// submessage: key (3 &lt;&lt; 3) | 2 = 26 for each item, so a list of n items has n such
      /// blocks.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<global::protobufdata.Param.ItemCount> item
      {
        get { return _item; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Activity pairs scalar fields with two packed int lists.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Activity")]
    public class Activity : global::ProtoBuf.IExtensible
    {
      public Activity() {}
      
      private int _id;
      private string _name = "";

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _type;
      private string _resid = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      private int _weekday;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string resid
      {
        get { return _resid; }
        set { _resid = value; }
      }
      /// <summary>
      /// The tag 6 and 7 lists are kept separate. Nothing in this class checks their lengths
      /// against each other.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _starttime = new global::System.Collections.Generic.List<int>();
      private readonly global::System.Collections.Generic.List<int> _endtime = new global::System.Collections.Generic.List<int>();

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weekday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int weekday
      {
        get { return _weekday; }
        set { _weekday = value; }
      }
      private int _order;
      /// <summary>
      /// Packed varint list under tag 6. Negative entries cost ten bytes each inside the block.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, Name=@"starttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> starttime
      {
        get { return _starttime; }
      }
      private string _intro = "";
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Tag 7 is packed the same way as starttime and read into the readonly list by appending.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, Name=@"endtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
      public List<int> endtime
      {
        get { return _endtime; }
      }

      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int order
      {
        get { return _order; }
        set { _order = value; }
      }

      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string intro
      {
        get { return _intro; }
        set { _intro = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Fsa holds an id, a content string and three bool flags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fsa")]
    public class Fsa : global::ProtoBuf.IExtensible
    {
      public Fsa() {}
      
      private int _id;
      private string _content = "";

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string content
      {
        get { return _content; }
        set { _content = value; }
      }
      /// <summary>
      /// These three bools start false. They are written only when set to true.
      /// </summary>
      private bool _is_chat;
      private bool _is_trot;
      private bool _is_fightend;
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Tag 3, key (3 &lt;&lt; 3) | 0 = 24, then byte 1 when true. The same pattern applies to
      /// tags 4 and 5 with keys 32 and 40.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_chat", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
      public bool is_chat
      {
        get { return _is_chat; }
        set { _is_chat = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_trot", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
      public bool is_trot
      {
        get { return _is_trot; }
        set { _is_trot = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_fightend", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
      public bool is_fightend
      {
        get { return _is_fightend; }
        set { _is_fightend = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Sign has one nested ItemCount list among several int fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sign")]
    public class Sign : global::ProtoBuf.IExtensible
    {
      public Sign() {}
      
      private int _id;
      private string _resid = "";

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string resid
      {
        get { return _resid; }
        set { _resid = value; }
      }
      private int _money;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }
      private int _feiqian;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int feiqian
      {
        get { return _feiqian; }
        set { _feiqian = value; }
      }
      /// <summary>
      /// Built with the object, like DareAward's item list, so readers can iterate it without a
      /// null check.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _item = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();

      /// <summary>
      /// Tag 5, each ItemCount written as its own length-prefixed submessage with key 42.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<global::protobufdata.Param.ItemCount> item
      {
        get { return _item; }
      }

      private int _honor;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int honor
      {
        get { return _honor; }
        set { _honor = value; }
      }
      private int _sell_num;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sell_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int sell_num
      {
        get { return _sell_num; }
        set { _sell_num = value; }
      }
      private int _fb_num;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fb_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int fb_num
      {
        get { return _fb_num; }
        set { _fb_num = value; }
      }
      private int _shell;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int shell
      {
        get { return _shell; }
        set { _shell = value; }
      }
      private int _vip_exp;
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Tag 10 varint, skipped when 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"vip_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int vip_exp
      {
        get { return _vip_exp; }
        set { _vip_exp = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Share is made only of int and string fields, tags 1 to 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Share")]
    public class Share : global::ProtoBuf.IExtensible
    {
      public Share() {}
      
      private int _id;
      private string _url = "";

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private int _type;
      private string _quote = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      private int _param;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int param
      {
        get { return _param; }
        set { _param = value; }
      }
      private string _plat = "";
      /// <summary>
      /// Tag 4 string. An empty url is not written. Its backing field starts as "".
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string url
      {
        get { return _url; }
        set { _url = value; }
      }
      private string _desc = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quote", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string quote
      {
        get { return _quote; }
        set { _quote = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Tags 6 and 7 are strings too. Their keys are 50 and 58, each followed by a length and the
      /// UTF-8 bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string plat
      {
        get { return _plat; }
        set { _plat = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string desc
      {
        get { return _desc; }
        set { _desc = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// CardCost holds two int fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardCost")]
    public class CardCost : global::ProtoBuf.IExtensible
    {
      public CardCost() {}
      
      /// <summary>
      /// Both fields default to 0, so a new CardCost serializes to zero bytes until a nonzero value
      /// is set.
      /// </summary>
      private int _quality;
      private int _cost;
      private global::ProtoBuf.IExtension extensionObject;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int cost
      {
        get { return _cost; }
        set { _cost = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Formula has three scalar ints before and two after a repeated ItemCount list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Formula")]
    public class Formula : global::ProtoBuf.IExtensible
    {
      public Formula() {}
      
      private int _id;
      private int _product;
      /// <summary>
      /// Backs the tag 3 material list. Readonly, so deserialize adds to the one list made here.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _material = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
      private int _known_num;
      private int _goods_num;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int product
      {
        get { return _product; }
        set { _product = value; }
      }

      /// <summary>
      /// Tag 3, key 26 for each ItemCount submessage. An empty material list adds nothing to the
      /// output.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<global::protobufdata.Param.ItemCount> material
      {
        get { return _material; }
      }

      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Tags 4 and 5 are varints that are written only when nonzero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"known_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int known_num
      {
        get { return _known_num; }
        set { _known_num = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goods_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int goods_num
      {
        get { return _goods_num; }
        set { _goods_num = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cardbag")]
    public partial class Cardbag : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Cardbag is partial, so more of its members can be declared in another part of the class.
      /// </summary>
      public Cardbag() {}
      
      private int _id;
      private string _name = "";

      /// <summary>
      /// Tag 1 varint id, omitted when 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _tongbao;
      private int _itemsn;
      private int _num;
      private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Tag 3 varint. With a default of 0, only a nonzero tongbao is written: key 24, then the
      /// value.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int tongbao
      {
        get { return _tongbao; }
        set { _tongbao = value; }
      }
    }
    
  }
}
