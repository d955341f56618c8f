/*
 * Declares protobuf-net message contracts nested inside Param, each a plain property bag whose
 * attributes fix the wire tag, encoding and default of every member; protobuf-net's Serializer
 * reads these attributes to encode and decode instances. Scalars use varint encoding, strings and
 * sub-messages are length-delimited, and repeated ints are packed into one block. Small pair types
 * are shared across messages: IdNum is the element of Fuben.lost and the type of Fuben.unlock, and
 * ItemCount lists appear in Commando, Upstar and Task. Collections are getter-only lists that the
 * deserializer fills in place. Fields with tags a class does not declare are kept in a lazily
 * created extension object, so they survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace protobufdata {
  public partial class Param : global::ProtoBuf.IExtensible {
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Commando")]
    public partial class Commando : global::ProtoBuf.IExtensible {
      /// <summary>
      /// With IsRequired false and DefaultValue 0, protobuf-net writes nothing when cost is 0, so a
      /// reader cannot tell 0 from an absent field. A value such as 300 is written as the key byte
      /// 72, which is (9&lt;&lt;3)|0, followed by the varint bytes 0xAC 0x02.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int cost {
        get { return _cost; }
        set { _cost = value; }
      }
      /// <summary>
      /// Packed means all values share one length-delimited block: {1,2,3} becomes key byte 82,
      /// which is (10&lt;&lt;3)|2, then length 3, then 01 02 03. That is five bytes instead of six
      /// for three separately tagged values. With no setter, protobuf-net adds decoded values to
      /// the list this getter returns.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, Name=@"kungfulist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public global::System.Collections.Generic.List<int> kungfulist {
        get { return _kungfulist; }
      }

      /// <summary>
      /// DataFormat.Default on a string means a length-prefixed UTF-8 value. With DefaultValue("")
      /// an empty intro is not written at all.
      /// </summary>
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public string intro {
        get { return _intro; }
        set { _intro = value; }
      }
      /// <summary>
      /// TwosComplement is a plain varint, so small non-negative values stay short. A negative
      /// value such as -1 is sign-extended to 64 bits and takes ten bytes after the key.
      /// </summary>
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"life_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int life_add {
        get { return _life_add; }
        set { _life_add = value; }
      }
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attack_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int attack_add {
        get { return _attack_add; }
        set { _attack_add = value; }
      }
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"defense_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int defense_add {
        get { return _defense_add; }
        set { _defense_add = value; }
      }
      /// <summary>
      /// Tags 9 to 15 fit in a single key byte, because the key is (tag&lt;&lt;3)|wiretype and
      /// stays below 128 up to tag 15.
      /// </summary>
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"a_spd_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int a_spd_add {
        get { return _a_spd_add; }
        set { _a_spd_add = value; }
      }
      /// <summary>
      /// From tag 16 on, the key needs two varint bytes: (16&lt;&lt;3)|2 = 130 is written as 0x82
      /// 0x01. This list is decoded on its own and is never merged with kungfulist.
      /// </summary>
      [global::ProtoBuf.ProtoMember(16, Name=@"kungfulist2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public global::System.Collections.Generic.List<int> kungfulist2 {
        get { return _kungfulist2; }
      }

      /// <summary>
      /// This is a repeated message field. Every ItemCount is written as its own tag-17
      /// length-delimited record. Message lists cannot be packed, which is why no Packed option
      /// appears here.
      /// </summary>
      [global::ProtoBuf.ProtoMember(17, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> material {
        get { return _material; }
      }

    /// <summary>
    /// protobuf-net calls this to store fields whose tags the class does not declare. With
    /// createIfMissing false it does not allocate a store, so messages without unknown fields carry
    /// no extra object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

		/// <summary>
		/// Upstar holds quality and price scalars plus a material list. Its tags start again at 1
		/// because tag numbering is per message, not per file.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Upstar")]
		[global::System.Serializable]
		public class Upstar : global::ProtoBuf.IExtensible {
			/// <summary>
			/// protobuf-net needs a parameterless constructor to create the instance before filling
			/// it. The defaults come from the field initializers, not from this body.
			/// </summary>
			public Upstar() {
			}

			/// <summary>
			/// Starts at 0, matching DefaultValue. A quality that was skipped on write therefore
			/// reads back as the same 0.
			/// </summary>
			private int _quality;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int quality {
				get { return _quality; }
				set { _quality = value; }
			}
			private int _price;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int price {
				get { return _price; }
				set { _price = value; }
			}
			/// <summary>
			/// The list is readonly and initialized inline, so material is never null. Decoded
			/// items are appended to it, so merging into an existing instance adds to its items
			/// rather than replacing them.
			/// </summary>
			private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _material = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
			[global::ProtoBuf.ProtoMember(3, Name = @"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> material {
				get { return _material; }
			}

			/// <summary>
			/// Stays null until GetExtensionObject is asked to create it, which happens when an
			/// unknown tag is met during reading.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Excite pairs a packed int list num at tag 1 with a scalar cost at tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Excite")]
		[global::System.Serializable]
		public class Excite : global::ProtoBuf.IExtensible {
			public Excite() {
			}

			/// <summary>
			/// The empty list is not written. An Excite with no num entries and cost 0 therefore
			/// encodes to zero bytes.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _num = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(1, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
			public global::System.Collections.Generic.List<int> num {
				get { return _num; }
			}

			private int _cost;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int cost {
				get { return _cost; }
				set { _cost = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Strengthen has eight members at tags 1 to 8: seven int scalars and the packed int list
		/// snum_fail at tag 5.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Strengthen")]
		[global::System.Serializable]
		public class Strengthen : global::ProtoBuf.IExtensible {
			public Strengthen() {
			}

			private int _slevel;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"slevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int slevel {
				get { return _slevel; }
				set { _slevel = value; }
			}

			private int _y;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int y {
				get { return _y; }
				set { _y = value; }
			}

			private int _cost;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int cost {
				get { return _cost; }
				set { _cost = value; }
			}

			private int _snum_succ;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"snum_succ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int snum_succ {
				get { return _snum_succ; }
				set { _snum_succ = value; }
			}

			/// <summary>
			/// snum_succ is a single value, but this member is repeated and packed. Readers of
			/// packed repeated scalars also accept unpacked entries under the same tag.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _snum_fail = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(5, Name = @"snum_fail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
			public global::System.Collections.Generic.List<int> snum_fail {
				get { return _snum_fail; }
			}

			private int _absolutely_succ;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"absolutely_succ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int absolutely_succ {
				get { return _absolutely_succ; }
				set { _absolutely_succ = value; }
			}

			private int _require_vip;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"require_vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int require_vip {
				get { return _require_vip; }
				set { _require_vip = value; }
			}

			private int _max_succ;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"max_succ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int max_succ {
				get { return _max_succ; }
				set { _max_succ = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// In Supgrade, quality is a packed int list, while Upstar.quality is a single int. They
		/// are separate messages, so the same member name carries a different shape in each.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Supgrade")]
		[global::System.Serializable]
		public class Supgrade : global::ProtoBuf.IExtensible {
			public Supgrade() {
			}

			private int _slevel;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"slevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int slevel {
				get { return _slevel; }
				set { _slevel = value; }
			}

			/// <summary>
			/// Packed block at tag 2. An empty list writes no key and no length.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _quality = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(2, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
			public global::System.Collections.Generic.List<int> quality {
				get { return _quality; }
			}

			private int _price;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int price {
				get { return _price; }
				set { _price = value; }
			}

			private int _attack_add;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"attack_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int attack_add {
				get { return _attack_add; }
				set { _attack_add = value; }
			}

			private int _defense_add;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"defense_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int defense_add {
				get { return _defense_add; }
				set { _defense_add = value; }
			}

			private int _life_add;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"life_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int life_add {
				get { return _life_add; }
				set { _life_add = value; }
			}

			private int _a_spd_add;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"a_spd_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int a_spd_add {
				get { return _a_spd_add; }
				set { _a_spd_add = value; }
			}

			/// <summary>
			/// This require_level is a single int at tag 8. The stat fields at tags 4 to 7 carry
			/// the same names as Commando's tags 12 to 15, but with different tag numbers.
			/// </summary>
			private int _require_level;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int require_level {
				get { return _require_level; }
				set { _require_level = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Name holds an int id plus four string fields at tags 2 to 5.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Name")]
		[global::System.Serializable]
		public class Name : global::ProtoBuf.IExtensible {
			public Name() {
			}

			private int _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int id {
				get { return _id; }
				set { _id = value; }
			}

			/// <summary>
			/// The string.Empty initializer matches DefaultValue(""). A string skipped on write
			/// because it was empty therefore reads back as empty, not null.
			/// </summary>
			private string _name = string.Empty;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string name {
				get { return _name; }
				set { _name = value; }
			}

			private string _resid = string.Empty;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string resid {
				get { return _resid; }
				set { _resid = value; }
			}
			private string _guildname = string.Empty;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"guildname", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string guildname {
				get { return _guildname; }
				set { _guildname = value; }
			}
			private string _intro = string.Empty;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string intro {
				get { return _intro; }
				set { _intro = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Fuben is the largest message here. Its nineteen tags mix scalars, strings, message lists
		/// and one optional sub-message, and it declares two nested message types, VipFreenum and
		/// Boss.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Fuben")]
		[global::System.Serializable]
		public class Fuben : global::ProtoBuf.IExtensible {
			public Fuben() {
			}

			private int _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int id {
				get { return _id; }
				set { _id = value; }
			}

			private string _name = string.Empty;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string name {
				get { return _name; }
				set { _name = value; }
			}

			private int _require_vip;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"require_vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int require_vip {
				get { return _require_vip; }
				set { _require_vip = value; }
			}

			private int _currency;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int currency {
				get { return _currency; }
				set { _currency = value; }
			}

			private int _cost;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int cost {
				get { return _cost; }
				set { _cost = value; }
			}

			/// <summary>
			/// Each VipFreenum entry is written as its own tag-6 sub-message. Entries are read back
			/// in the order they were written.
			/// </summary>
			private readonly global::System.Collections.Generic.List<global::protobufdata.Param.Fuben.VipFreenum> _vip_freenum = new global::System.Collections.Generic.List<global::protobufdata.Param.Fuben.VipFreenum>();
			[global::ProtoBuf.ProtoMember(6, Name = @"vip_freenum", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<global::protobufdata.Param.Fuben.VipFreenum> vip_freenum {
				get { return _vip_freenum; }
			}

			private string _intro = string.Empty;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string intro {
				get { return _intro; }
				set { _intro = value; }
			}
			/// <summary>
			/// Uses the shared IdNum pair type, which Fuben also uses for the single unlock member
			/// at tag 18.
			/// </summary>
			private readonly global::System.Collections.Generic.List<global::protobufdata.Param.IdNum> _lost = new global::System.Collections.Generic.List<global::protobufdata.Param.IdNum>();
			[global::ProtoBuf.ProtoMember(8, Name = @"lost", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<global::protobufdata.Param.IdNum> lost {
				get { return _lost; }
			}

			/// <summary>
			/// Nested message type. Its tags 1 and 2 are local to it and do not clash with Fuben's
			/// own tags 1 and 2.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name = @"VipFreenum")]
			[global::System.Serializable]
			public class VipFreenum : global::ProtoBuf.IExtensible {
				public VipFreenum() {
				}

				private int _vip;
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(default(int))]
				public int vip {
					get { return _vip; }
					set { _vip = value; }
				}
				private int _num;
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(default(int))]
				public int num {
					get { return _num; }
					set { _num = value; }
				}

				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
					return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
			/// <summary>
			/// Declared between Fuben's tag-8 and tag-9 members. Its place in the source has no
			/// effect on Fuben's wire layout, which depends only on tag numbers.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name = @"Boss")]
			[global::System.Serializable]
			public class Boss : global::ProtoBuf.IExtensible {
				public Boss() {
				}

				private int _id;
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(default(int))]
				public int id {
					get { return _id; }
					set { _id = value; }
				}

				private int _x;
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(default(int))]
				public int x {
					get { return _x; }
					set { _x = value; }
				}
				private int _num;
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(default(int))]
				public int num {
					get { return _num; }
					set { _num = value; }
				}

				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
					return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}

			/// <summary>
			/// Numbering resumes at 9 after the nested types, which keeps tags 1 to 19 unique
			/// within Fuben.
			/// </summary>
			private int _time;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int time {
				get { return _time; }
				set { _time = value; }
			}
			private string _resid = string.Empty;
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string resid {
				get { return _resid; }
				set { _resid = value; }
			}
			private int _length;
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int length {
				get { return _length; }
				set { _length = value; }
			}
			/// <summary>
			/// left and right are plain strings. Like every string in this message they are omitted
			/// when empty.
			/// </summary>
			private string _left = string.Empty;
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"left", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string left {
				get { return _left; }
				set { _left = value; }
			}
			private string _right = string.Empty;
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"right", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string right {
				get { return _right; }
				set { _right = value; }
			}
			/// <summary>
			/// boss at tag 14 and pass_boss at tag 15 hold the same Boss type but are separate
			/// lists. A reader routes each entry by its tag, so the two lists are never mixed on
			/// decode.
			/// </summary>
			private readonly global::System.Collections.Generic.List<global::protobufdata.Param.Fuben.Boss> _boss = new global::System.Collections.Generic.List<global::protobufdata.Param.Fuben.Boss>();
			[global::ProtoBuf.ProtoMember(14, Name = @"boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<global::protobufdata.Param.Fuben.Boss> boss {
				get { return _boss; }
			}

			private readonly global::System.Collections.Generic.List<global::protobufdata.Param.Fuben.Boss> _pass_boss = new global::System.Collections.Generic.List<global::protobufdata.Param.Fuben.Boss>();
			[global::ProtoBuf.ProtoMember(15, Name = @"pass_boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<global::protobufdata.Param.Fuben.Boss> pass_boss {
				get { return _pass_boss; }
			}

			private int _tab;
			[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"tab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int tab {
				get { return _tab; }
				set { _tab = value; }
			}
			private int _power;
			[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int power {
				get { return _power; }
				set { _power = value; }
			}
			/// <summary>
			/// This is a single optional sub-message that is null by default and not written at all
			/// while null. When set, it is written under key bytes 0x92 0x01, because
			/// (18&lt;&lt;3)|2 = 146, followed by the length and the encoded IdNum.
			/// </summary>
			private global::protobufdata.Param.IdNum _unlock = null;
			[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue(null)]
			public global::protobufdata.Param.IdNum unlock {
				get { return _unlock; }
				set { _unlock = value; }
			}
			private int _complete;
			[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"complete", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int complete {
				get { return _complete; }
				set { _complete = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// The CLR class is TextEntry but the contract name is Text. The Name affects only the
		/// message name protobuf-net reports, such as in a generated schema, not the bytes on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Text")]
		[global::System.Serializable]
		public class TextEntry : global::ProtoBuf.IExtensible {
			public TextEntry() {
			}

			private int _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int id {
				get { return _id; }
				set { _id = value; }
			}
			private string _text = string.Empty;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string text {
				get { return _text; }
				set { _text = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// FubenTab holds id, name and order at tags 1 to 3. The same default and omission rules
		/// apply as in the other messages.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"FubenTab")]
		[global::System.Serializable]
		public class FubenTab : global::ProtoBuf.IExtensible {
			public FubenTab() {
			}

			private int _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int id {
				get { return _id; }
				set { _id = value; }
			}
			private string _name = string.Empty;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string name {
				get { return _name; }
				set { _name = value; }
			}
			private int _order;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int order {
				get { return _order; }
				set { _order = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// IdNum is a two-int pair. Both values default to 0 and are omitted when 0. An IdNum with
		/// id 0 and num 0 therefore encodes as an empty body, so Fuben.unlock set to such a pair is
		/// written as 0x92 0x01 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"IdNum")]
		[global::System.Serializable]
		public class IdNum : global::ProtoBuf.IExtensible {
			public IdNum() {
			}

			private int _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int id {
				get { return _id; }
				set { _id = value; }
			}
			private int _num;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int num {
				get { return _num; }
				set { _num = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		[global::ProtoBuf.ProtoContract(Name = @"Task")]
		[global::System.Serializable]
		public partial class Task : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Task has properties for tags 1 to 10: strings, ints, a packed int list param at tag
			/// 6 and an ItemCount list item at tag 10.
			/// </summary>
			public Task() {
			}

			private int _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int id {
				get { return _id; }
				set { _id = value; }
			}

			private string _name = string.Empty;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string name {
				get { return _name; }
				set { _name = value; }
			}

			private string _intro = string.Empty;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string intro {
				get { return _intro; }
				set { _intro = value; }
			}
			private string _guide = string.Empty;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string guide {
				get { return _guide; }
				set { _guide = value; }
			}
			private int _type;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int type {
				get { return _type; }
				set { _type = value; }
			}
			/// <summary>
			/// Packed block at tag 6, filled in place by the deserializer like the other
			/// getter-only lists.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _param = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(6, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
			public global::System.Collections.Generic.List<int> param {
				get { return _param; }
			}
			private int _money;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int money {
				get { return _money; }
				set { _money = value; }
			}
			private int _feiqian;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int feiqian {
				get { return _feiqian; }
				set { _feiqian = value; }
			}
			private int _honor;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int honor {
				get { return _honor; }
				set { _honor = value; }
			}
			/// <summary>
			/// Each ItemCount is written as its own tag-10 sub-message, so an empty item list
			/// writes nothing.
			/// </summary>
			private readonly global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> _item = new global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount>();
			[global::ProtoBuf.ProtoMember(10, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<global::protobufdata.Param.ItemCount> item {
				get { return _item; }
			}

			private readonly global::System.Collections.Generic.List<int> _require_level = new global::System.Collections.Generic.List<int>();
			private string _resid = string.Empty;
			private int _is_autosubmit;
			private int _order;
			private int _next_id;
			private int _pearl;
			private int _ship_exp;
			private int _captain_exp;
			private int _campid;
			private int _vip_exp;
			private global::ProtoBuf.IExtension extensionObject;
		}
	}
}
