/*
 * Defines protobuf-net message classes nested inside Param. Each class maps private backing fields
 * to public properties tagged with ProtoMember numbers, so protobuf-net can read and write them as
 * protobuf fields. Scalar properties have getters and setters. Repeated fields are get-only lists
 * that are created along with the object and filled in place when data is read. Scalars whose
 * DefaultValue equals the type default are left out of the output when they hold that default. The
 * GetExtensionObject implementations keep unknown fields per instance, so fields this schema lacks
 * survive a read-then-write round trip.
 */
namespace protobufdata
{
    public partial class Param : global::ProtoBuf.IExtensible
    {

        public partial class City : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Optional varint field 6. Because DefaultValue is 0, a value of 0 is not written. A
            /// reader therefore cannot tell an explicit 0 from an absent field, and both read back
            /// as 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"is_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int is_entry
            {
                get { return _is_entry; }
                set { _is_entry = value; }
            }
            /// <summary>
            /// Packed repeated field 7: all elements go into one length-delimited record. For
            /// example, [3, 270] becomes key 0x3A ((7&lt;&lt;3)|2), length 3, then 0x03 for 3 and
            /// 0x8E 0x02 for 270 (low seven bits 14 with the continuation bit set, then
            /// 270&gt;&gt;7 = 2).
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, Name = @"px_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<int> px_pos
            {
                // Get-only, so callers change the contents rather than replace the list.
                // protobuf-net adds decoded elements into this existing list, so deserializing
                // into an instance that already holds elements appends to them instead of
                // replacing them.
                get { return _px_pos; }
            }

            /// <summary>
            /// Packed field 8, written with key 66 ((8&lt;&lt;3)|2). An empty list writes nothing
            /// at all, so an empty list and a missing field read back the same way.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<int> pos
            {
                get { return _pos; }
            }

            /// <summary>
            /// TwosComplement writes plain varints, so negative values are sign-extended to 64
            /// bits. A campid of -1 therefore costs ten bytes on the wire, while 1 costs one byte.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int campid
            {
                get { return _campid; }
                set { _campid = value; }
            }

            /// <summary>
            /// String field 10 is written as a length-prefixed UTF-8 record. The "" default means
            /// an empty intro is omitted and reads back as "".
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string intro
            {
                get { return _intro; }
                set { _intro = value; }
            }

            /// <summary>
            /// Optional varint field 11. As with the other int members, a zero value is skipped on
            /// write and read back as 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"main_task", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int main_task
            {
                get { return _main_task; }
                set { _main_task = value; }
            }

            /// <summary>
            /// Explicit interface implementation that protobuf-net calls while reading and writing.
            /// With createIfMissing true it makes sure a store exists for unknown fields. With
            /// false it only returns what is already stored, which lets writing skip instances that
            /// never met an unknown field.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                // The field is passed by ref so the helper can create the store lazily and assign
                // it back into this instance. Each message object therefore owns its own
                // unknown-field store.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Scene")]
        public partial class Scene : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// String fields start as string.Empty, so a freshly constructed Scene reports ""
            /// rather than null for name and path until something is assigned.
            /// </summary>
            private int _id;
            private string _name = string.Empty;
            private int _campid;
            private string _path = string.Empty;
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// Field 1 is written with the one-byte key 8 ((1&lt;&lt;3)|0). Tags 1 through 15 all
            /// fit a one-byte key, which covers every field of this class.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            /// <summary>
            /// Key 18 ((2&lt;&lt;3)|2) marks a length-delimited string. An empty name equals the
            /// declared default and is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            /// <summary>
            /// campid is tag 3 here but tag 9 in City. Tag numbers are scoped to each class, and
            /// changing one makes data already encoded under the old number unreadable as this
            /// property.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int campid
            {
                get { return _campid; }
                set { _campid = value; }
            }

            /// <summary>
            /// Length-delimited string field 4. Any text is stored as given; no format is checked
            /// here.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"path", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string path
            {
                get { return _path; }
                set { _path = value; }
            }

            /// <summary>
            /// Same unknown-field hook as the other classes, bound to this Scene's own
            /// extensionObject.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Road")]
        public partial class Road : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Backing state for Road: three ints and two strings with the same defaults as the
            /// property attributes, so a new Road serializes to zero bytes.
            /// </summary>
            private int _id;
            private string _name = string.Empty;
            private string _resid = string.Empty;
            private int _startid;
            private int _endid;
            private int _length;
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// Varint field 1. A zero id is omitted on write, like every other int member with a 0
            /// default.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            /// <summary>
            /// resid is a string here, while Ship.bodyresid is an int. Each property's wire type
            /// follows its declared C# type.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string resid
            {
                get { return _resid; }
                set { _resid = value; }
            }

            /// <summary>
            /// startid and endid are independent ints. Nothing in this class checks that they
            /// differ or that they refer to existing records.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"startid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int startid
            {
                get { return _startid; }
                set { _startid = value; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"endid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int endid
            {
                get { return _endid; }
                set { _endid = value; }
            }

            /// <summary>
            /// length accepts any int, including 0 and negative values. A negative length is
            /// written as a ten-byte varint.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int length
            {
                get { return _length; }
                set { _length = value; }
            }

            /// <summary>
            /// Unknown fields read into a Road are kept here and written back out when the Road is
            /// serialized again.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Ship")]
        public partial class Ship : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Backing state for Ship. The scalars default to 0 or "", and the two lists are
            /// readonly, so their references never change after construction.
            /// </summary>
            private int _id;
            private string _name = string.Empty;
            private int _prev_id;
            /// <summary>
            /// Created at construction, so next_id never returns null and decoding can add elements
            /// without allocating a list first.
            /// </summary>
            private readonly global::System.Collections.Generic.List<string> _next_id = new global::System.Collections.Generic.List<string>();
            private int _grade;
            private string _resid = string.Empty;
            private int _bodyresid;
            private int _level;
            private int _level_max;
            private int _price;
            private string _intro = string.Empty;
            private int _quality;
            private int _lifemax;
            private int _attack;
            private int _defense;
            private int _a_spd;
            private int _volume;
            private int _speed;
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// Varint field 1, one-byte key 8.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            /// <summary>
            /// Optional varint field 3. It is a single int, while field 4 is a repeated string
            /// list. Each is encoded according to its own declared type.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"prev_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int prev_id
            {
                get { return _prev_id; }
                set { _prev_id = value; }
            }

            /// <summary>
            /// Repeated strings cannot be packed. Each element is written as its own record with
            /// key 34 ((4&lt;&lt;3)|2), in list order. Empty strings are still written as elements,
            /// so the element count survives a round trip.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, Name = @"next_id")]
            public global::System.Collections.Generic.List<string> next_id
            {
                get { return _next_id; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int grade
            {
                get { return _grade; }
                set { _grade = value; }
            }

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string resid
            {
                get { return _resid; }
                set { _resid = value; }
            }

            /// <summary>
            /// Varint field 7, even though the resid in field 6 is a string. The two are encoded
            /// independently.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bodyresid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int bodyresid
            {
                get { return _bodyresid; }
                set { _bodyresid = value; }
            }

            /// <summary>
            /// level and level_max are separate fields. Nothing here requires level to be at most
            /// level_max.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }

            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int level_max
            {
                get { return _level_max; }
                set { _level_max = value; }
            }

            /// <summary>
            /// price is a plain int with no range check. Values up to 127 take one byte after the
            /// key, and 128 through 16383 take two.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int price
            {
                get { return _price; }
                set { _price = value; }
            }

            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string intro
            {
                get { return _intro; }
                set { _intro = value; }
            }

            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int quality
            {
                get { return _quality; }
                set { _quality = value; }
            }

            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"lifemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int lifemax
            {
                get { return _lifemax; }
                set { _lifemax = value; }
            }

            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int attack
            {
                get { return _attack; }
                set { _attack = value; }
            }

            [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int defense
            {
                get { return _defense; }
                set { _defense = value; }
            }

            /// <summary>
            /// Tag 16 is the first tag in Ship that needs a two-byte key: (16&lt;&lt;3)|0 = 128,
            /// written as 0x80 0x01. Tags 16 through 21 all cost one byte more per field than tags
            /// 1 to 15.
            /// </summary>
            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"a_spd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int a_spd
            {
                get { return _a_spd; }
                set { _a_spd = value; }
            }

            [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int volume
            {
                get { return _volume; }
                set { _volume = value; }
            }

            [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int speed
            {
                get { return _speed; }
                set { _speed = value; }
            }
            /// <summary>
            /// Backing field declared next to its property rather than with the other fields. It
            /// behaves the same way: default 0, and skipped on write when 0.
            /// </summary>
            private int _compose_max;
            /// <summary>
            /// Key for tag 19 is (19&lt;&lt;3)|0 = 152, which exceeds 127 and is written as 0x98
            /// 0x01.
            /// </summary>
            [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"compose_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int compose_max
            {
                get { return _compose_max; }
                set { _compose_max = value; }
            }

            /// <summary>
            /// Readonly list of the nested EquipNum messages, created with the Ship, so equip_num
            /// is never null.
            /// </summary>
            private readonly global::System.Collections.Generic.List<EquipNum> _equip_num = new System.Collections.Generic.List<EquipNum>();
            /// <summary>
            /// Repeated message field 20. Each EquipNum is written as a separate length-delimited
            /// record with key 162 ((20&lt;&lt;3)|2), encoded as 0xA2 0x01. An EquipNum whose
            /// counters are all 0 has an empty body but is still written, so the list keeps its
            /// length.
            /// </summary>
            [global::ProtoBuf.ProtoMember(20, Name = @"equip_num")]
            public global::System.Collections.Generic.List<EquipNum> equip_num
            {
                get { return _equip_num; }
            }

            private int _staff_num;
            /// <summary>
            /// Tag 21 uses key (21&lt;&lt;3)|0 = 168, encoded as 0xA8 0x01.
            /// </summary>
            [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"staff_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int staff_num
            {
                get { return _staff_num; }
                set { _staff_num = value; }
            }

            /// <summary>
            /// Ship's hook handles only Ship-level unknown fields. Each EquipNum element keeps its
            /// own store.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipNum")]
            public partial class EquipNum : global::ProtoBuf.IExtensible
            {
                /// <summary>
                /// Six int counters for the nested EquipNum message. Their tags 1 to 6 are numbered
                /// independently of Ship's tags because this is a separate message.
                /// </summary>
                private int _cang;
                private int _jia;
                private int _dan;
                private int _fan;
                private int _xiang;
                private int _pao;
                private global::ProtoBuf.IExtension extensionObject;

                /// <summary>
                /// Each counter is an optional varint defaulting to 0. A counter set to 0 is not
                /// written and reads back as 0.
                /// </summary>
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int cang
                {
                    get { return _cang; }
                    set { _cang = value; }
                }

                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"jia", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int jia
                {
                    get { return _jia; }
                    set { _jia = value; }
                }

                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int dan
                {
                    get { return _dan; }
                    set { _dan = value; }
                }

                [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"fan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int fan
                {
                    get { return _fan; }
                    set { _fan = value; }
                }

                [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"xiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int xiang
                {
                    get { return _xiang; }
                    set { _xiang = value; }
                }

                [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"pao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int pao
                {
                    get { return _pao; }
                    set { _pao = value; }
                }

                /// <summary>
                /// Unknown fields inside an EquipNum element stay with that element, not with the
                /// enclosing Ship.
                /// </summary>
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }

            }

        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Level")]
        public partial class Level : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Backing state for Level: eight ints, all defaulting to 0, so an all-zero Level
            /// serializes to zero bytes.
            /// </summary>
            private int _level;
            private int _honor;
            private int _exp;
            private int _captain_exp;
            private int _kill_exp;
            private int _ex_honor;
            private int _ex_add;
            private int _captain_upgrade;
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// Field 1 holds the level number itself. The class does not enforce any ordering or
            /// uniqueness between Level instances.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int honor
            {
                get { return _honor; }
                set { _honor = value; }
            }

            /// <summary>
            /// exp, captain_exp and kill_exp are independent optional varints. No relation between
            /// them is computed or checked here.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int exp
            {
                get { return _exp; }
                set { _exp = value; }
            }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"captain_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int captain_exp
            {
                get { return _captain_exp; }
                set { _captain_exp = value; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"kill_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int kill_exp
            {
                get { return _kill_exp; }
                set { _kill_exp = value; }
            }

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ex_honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ex_honor
            {
                get { return _ex_honor; }
                set { _ex_honor = value; }
            }

            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ex_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ex_add
            {
                get { return _ex_add; }
                set { _ex_add = value; }
            }

            /// <summary>
            /// Varint field 8. Like the others it is not bounds-checked, and a negative value takes
            /// ten bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"captain_upgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int captain_upgrade
            {
                get { return _captain_upgrade; }
                set { _captain_upgrade = value; }
            }

            /// <summary>
            /// Keeps unknown Level fields in this instance's own extension store.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Goods")]
        public partial class Goods : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Backing state for Goods. The three strings start as string.Empty and the ints as 0,
            /// matching the DefaultValue attributes.
            /// </summary>
            private int _id;
            private string _name = string.Empty;
            private string _resid = string.Empty;
            private int _quality;
            private int _unlock_cost;
            private string _intro = string.Empty;
            private int _campid;
            private int _unlock_formula;
            private int _type;
            private int _unlock_level;
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// Varint field 1, one-byte key 8.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string resid
            {
                get { return _resid; }
                set { _resid = value; }
            }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int quality
            {
                get { return _quality; }
                set { _quality = value; }
            }

            /// <summary>
            /// unlock_cost, unlock_formula and unlock_level are separate ints. This class stores
            /// them and does not evaluate or compare them.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"unlock_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int unlock_cost
            {
                get { return _unlock_cost; }
                set { _unlock_cost = value; }
            }

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string intro
            {
                get { return _intro; }
                set { _intro = value; }
            }

            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int campid
            {
                get { return _campid; }
                set { _campid = value; }
            }

            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"unlock_formula", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int unlock_formula
            {
                get { return _unlock_formula; }
                set { _unlock_formula = value; }
            }

            /// <summary>
            /// type is a plain int rather than an enum, so any value decodes without error.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }

            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int unlock_level
            {
                get { return _unlock_level; }
                set { _unlock_level = value; }
            }

            /// <summary>
            /// Unknown fields read into a Goods are kept here for rewriting.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Gcity")]
        public partial class Gcity : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// city plus five fixed goods slots. Because the slots are separate fields rather than
            /// a list, their number is fixed by this class. A slot holding 0 is not written and
            /// reads back as 0.
            /// </summary>
            private int _city;
            private int _goods1;
            private int _goods2;
            private int _goods3;
            private int _goods4;
            private int _goods5;
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// Varint field 1. Nothing here checks that it matches a City record.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int city
            {
                get { return _city; }
                set { _city = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goods1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int goods1
            {
                get { return _goods1; }
                set { _goods1 = value; }
            }

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goods2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int goods2
            {
                get { return _goods2; }
                set { _goods2 = value; }
            }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"goods3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int goods3
            {
                get { return _goods3; }
                set { _goods3 = value; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"goods4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int goods4
            {
                get { return _goods4; }
                set { _goods4 = value; }
            }

            /// <summary>
            /// Last of the five slots, at tag 6. A sixth slot would need a new property and tag.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"goods5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int goods5
            {
                get { return _goods5; }
                set { _goods5 = value; }
            }

            /// <summary>
            /// Same unknown-field hook, bound to this Gcity's own store.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Variable")]
        public partial class Variable : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A name paired with a float. A new Variable serializes to nothing until either member
            /// is set to something other than "" or 0.
            /// </summary>
            private string _name = string.Empty;
            private float _value;
            private global::ProtoBuf.IExtension extensionObject;

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            /// <summary>
            /// FixedSize stores the float as four little-endian bytes after key 21
            /// ((2&lt;&lt;3)|5), whatever its magnitude. A value of 0.0 matches the default and is
            /// skipped.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float value
            {
                get { return _value; }
                // Inside the setter, value is the implicit setter parameter, not this property, so
                // this stores the incoming float in the backing field.
                set { _value = value; }
            }

            /// <summary>
            /// Keeps unknown Variable fields with this instance.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Vip")]
        public partial class Vip : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Backing state for Vip: ints, two bools and two readonly lists, all starting at their
            /// type defaults or empty.
            /// </summary>
            private int _level;
            private string _name = string.Empty;
            /// <summary>
            /// Readonly list of strings created with the instance, so intro is never null.
            /// </summary>
            private readonly global::System.Collections.Generic.List<string> _intro = new System.Collections.Generic.List<string>();
            private int _tongbao;
            private int _free_addsnum;
            private readonly global::System.Collections.Generic.List<Param.ItemCount> _item = new System.Collections.Generic.List<Param.ItemCount>();
            private int _profit;
            private int _treasure;
            private int _arrivenum;
            private int _compose;
            private int _hang_exp;
            private int _hang_time;
            private int _free_pubnum;
            private int _captain_max;
            private bool _quickfight;
            private int _fb_addnum;
            private int _strengthen;
            private int _reward_max;
            private int _free_cmpfb;
            private bool _onekey_card;
            private int _wuzi;
            private int _diaobao;
            private int _xunbao;
            private int _tianti;
            private int _xunbox;
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Varint field 1, one-byte key 8. A level of 0 is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            /// <summary>
            /// Repeated string field 3, written as one record per element with key 26
            /// ((3&lt;&lt;3)|2), in list order. The get-only property means decoding appends into
            /// this list.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, Name = @"intro")]
            public global::System.Collections.Generic.List<string> intro
            {
                get { return _intro; }
            }

            /// <summary>
            /// Optional varint field 4, default 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int tongbao
            {
                get { return _tongbao; }
                set { _tongbao = value; }
            }

            /// <summary>
            /// Optional varint field 5. A zero value is omitted on write.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"free_addsnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int free_addsnum
            {
                get { return _free_addsnum; }
                set { _free_addsnum = value; }
            }

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"profit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int profit
            {
                get { return _profit; }
                set { _profit = value; }
            }

            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"treasure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int treasure
            {
                get { return _treasure; }
                set { _treasure = value; }
            }

            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"arrivenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int arrivenum
            {
                get { return _arrivenum; }
                set { _arrivenum = value; }
            }

            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"compose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int compose
            {
                get { return _compose; }
                set { _compose = value; }
            }

            /// <summary>
            /// hang_exp and hang_time are independent ints. No unit or relation between them is
            /// enforced here.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hang_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hang_exp
            {
                get { return _hang_exp; }
                set { _hang_exp = value; }
            }

            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"hang_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hang_time
            {
                get { return _hang_time; }
                set { _hang_time = value; }
            }
        }
    }
}
