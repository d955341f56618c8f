/*
 * Describes a battle record carried over protobuf-net. Pk holds two Fighter sides, an ordered list
 * of Act entries and the result flags, and each Act may carry nested ScatterInfo entries. A reader
 * takes fighter1 and fighter2, which stay null if the sender left them out, then walks actionlist
 * in decoded order. Any scalar equal to 0, false or an empty string is not written and reads back
 * as that default. Lists start empty per object and are filled in place.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace messages.down
{
    /// <summary>
    /// One side of a Pk. Declared tags start at 2, and tag 1 (id) is declared after power. The
    /// numbers, not the layout, fix the wire format.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Fighter")]
    public class Fighter : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Strings start as empty rather than null. If the sender omits this field, the reader
        /// still sees an empty string.
        /// </summary>
        private string _plat = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string plat
        {
            get
            {
                return _plat;
            }
            set
            {
                _plat = value;
            }
        }
        /// <summary>
        /// Tag 3, written as a length-delimited UTF-8 string. An empty value is skipped, like the
        /// other string fields here.
        /// </summary>
        private string _server = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string server
        {
            get
            {
                return _server;
            }
            set
            {
                _server = value;
            }
        }
        /// <summary>
        /// Tag 4. The default is empty, as with plat and server, so an empty name is
        /// indistinguishable from one that was never sent.
        /// </summary>
        private string _name = "";

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// TwosComplement writes ints as plain varints. For example, 5 takes one byte, 300 takes
        /// two, and any negative value takes ten.
        /// </summary>
        private int _campid = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int campid
        {
            get
            {
                return _campid;
            }
            set
            {
                _campid = value;
            }
        }
        /// <summary>
        /// Tag 6, a string rather than an int, so it is compared and stored as text by whoever
        /// reads it.
        /// </summary>
        private string _resid = "";

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string resid
        {
            get
            {
                return _resid;
            }
            set
            {
                _resid = value;
            }
        }
        /// <summary>
        /// Tag 7. A level of zero is not transmitted and reads back as zero.
        /// </summary>
        private int _roleLevel = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int roleLevel
        {
            get
            {
                return _roleLevel;
            }
            set
            {
                _roleLevel = value;
            }
        }
        /// <summary>
        /// Tag 8. An empty guildname is not written, so a receiver sees the same empty string
        /// whether the field was empty or absent.
        /// </summary>
        private string _guildname = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"guildname", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string guildname
        {
            get
            {
                return _guildname;
            }
            set
            {
                _guildname = value;
            }
        }
        /// <summary>
        /// Each ShipDetail is written as its own length-delimited field 9 entry, in list order. An
        /// empty list writes nothing, and after a read the list holds one element per entry
        /// received.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShipDetail> _shiplist = new global::System.Collections.Generic.List<ShipDetail>();
        [global::ProtoBuf.ProtoMember(9, Name = @"shiplist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShipDetail> shiplist
        {
            get
            {
                return _shiplist;
            }
        }

        /// <summary>
        /// Tag 10, a signed varint. Negative values cost ten bytes on the wire.
        /// </summary>
        private int _power = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int power
        {
            get
            {
                return _power;
            }
            set
            {
                _power = value;
            }
        }

        /// <summary>
        /// Declared after tag 10 but still field 1. Only the tag matters to the wire format.
        /// </summary>
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Tags 11 and 12 are plain int varints like the others. A zero in either one is
        /// indistinguishable from an unset field.
        /// </summary>
        private int _foo = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"foo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int foo
        {
            get
            {
                return _foo;
            }
            set
            {
                _foo = value;
            }
        }
        private int _fooId = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"fooId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int fooId
        {
            get
            {
                return _fooId;
            }
            set
            {
                _fooId = value;
            }
        }
        /// <summary>
        /// Repeated YuanyangTeam entries under tag 13, added one by one during a read. The property
        /// has no setter, so callers clear or append to this list rather than assigning a new one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<YuanyangTeam> _helperlist = new global::System.Collections.Generic.List<YuanyangTeam>();
        [global::ProtoBuf.ProtoMember(13, Name = @"helperlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<YuanyangTeam> helperlist
        {
            get
            {
                return _helperlist;
            }
        }

        /// <summary>
        /// Packed under tag 14, so all values share one field. For example, [1, 2, 3] costs key
        /// byte 0x72, a length byte of 3 and three value bytes: five bytes in all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _masterList2 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(14, Name = @"masterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> masterList2
        {
            get
            {
                return _masterList2;
            }
        }

        private int _titleId = default(int);

        /// <summary>
        /// Tag 15 is the highest tag whose key still fits in one byte ((15 &lt;&lt; 3) | 0 = 120).
        /// A new field at tag 16 or above needs a two-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int titleId
        {
            get
            {
                return _titleId;
            }
            set
            {
                _titleId = value;
            }
        }
        /// <summary>
        /// Holds fields this contract does not declare, so a message from a peer with a newer
        /// schema can be read and written back without losing them. It stays null until first
        /// needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One entry of Pk.actionlist. The fields come in pairs with and without the obj prefix
    /// (shipid/objShipid, life/objLife, kungfu/objKungfu), each member of a pair on its own tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Act")]
    public class Act : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, a plain int. Nothing here checks that rounds in actionlist increase or stay
        /// within any range.
        /// </summary>
        private int _round = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int round
        {
            get
            {
                return _round;
            }
            set
            {
                _round = value;
            }
        }
        /// <summary>
        /// An int with no enum bound to it, so any value the sender puts in arrives here as is.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
        /// <summary>
        /// Tag 3. A zero id is not written and cannot be told apart from a missing one.
        /// </summary>
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// Tag 4. Zero is omitted, so a reader sees shipid 0 both when it was sent as zero and when
        /// it was left out.
        /// </summary>
        private int _shipid = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int shipid
        {
            get
            {
                return _shipid;
            }
            set
            {
                _shipid = value;
            }
        }
        /// <summary>
        /// A zero life is not written, and the reader sees the same zero as when the field is
        /// absent, so the two cases cannot be told apart on this side.
        /// </summary>
        private int _life = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int life
        {
            get
            {
                return _life;
            }
            set
            {
                _life = value;
            }
        }
        /// <summary>
        /// A packed int list under tag 6. An empty list writes no field at all, and on reading the
        /// values keep the order in which they were sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _kungfu = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name = @"kungfu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> kungfu
        {
            get
            {
                return _kungfu;
            }
        }

        /// <summary>
        /// Tags 7 to 9 mirror tags 3 to 5 with the obj prefix. Each is an independent varint, so
        /// any of them may be present while its partner is not.
        /// </summary>
        private int _objId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"objId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int objId
        {
            get
            {
                return _objId;
            }
            set
            {
                _objId = value;
            }
        }
        private int _objShipid = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"objShipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int objShipid
        {
            get
            {
                return _objShipid;
            }
            set
            {
                _objShipid = value;
            }
        }
        private int _objLife = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"objLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int objLife
        {
            get
            {
                return _objLife;
            }
            set
            {
                _objLife = value;
            }
        }
        /// <summary>
        /// Packed under tag 10, encoded the same way as kungfu but kept in a separate list, so the
        /// values of the two never mix.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _objKungfu = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, Name = @"objKungfu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> objKungfu
        {
            get
            {
                return _objKungfu;
            }
        }

        /// <summary>
        /// Tag 11. An effect of zero is not sent and reads back as zero.
        /// </summary>
        private int _effect = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int effect
        {
            get
            {
                return _effect;
            }
            set
            {
                _effect = value;
            }
        }
        /// <summary>
        /// A signed int with TwosComplement, so a negative damage costs ten bytes on the wire,
        /// against one to five for non-negative values.
        /// </summary>
        private int _damage = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int damage
        {
            get
            {
                return _damage;
            }
            set
            {
                _damage = value;
            }
        }
        /// <summary>
        /// Nested ScatterInfo entries, one length-delimited field 13 per element. Each element
        /// numbers its own fields from 1, independently of Act's tags.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ScatterInfo> _scatter = new global::System.Collections.Generic.List<ScatterInfo>();
        [global::ProtoBuf.ProtoMember(13, Name = @"scatter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ScatterInfo> scatter
        {
            get
            {
                return _scatter;
            }
        }

        /// <summary>
        /// Nested, so code outside Act refers to it as Act.ScatterInfo, while its contract name is
        /// the plain ScatterInfo.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ScatterInfo")]
        public class ScatterInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Tags 1 to 3 here belong only to ScatterInfo. They do not clash with Act's own tags 1
            /// to 3, because each entry is decoded inside its own length-delimited block.
            /// </summary>
            private int _shipid = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
            public int shipid
            {
                get
                {
                    return _shipid;
                }
                set
                {
                    _shipid = value;
                }
            }
            private int _life = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
            public int life
            {
                get
                {
                    return _life;
                }
                set
                {
                    _life = value;
                }
            }
            private int _damage = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
            public int damage
            {
                get
                {
                    return _damage;
                }
                set
                {
                    _damage = value;
                }
            }

            /// <summary>
            /// Separate from Act's extension object, so undeclared fields inside each scatter entry
            /// stay with that entry.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Declared after the nested type, but its tag is 14, which follows scatter's 13.
        /// </summary>
        private int _restoreLife = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"restoreLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int restoreLife
        {
            get
            {
                return _restoreLife;
            }
            set
            {
                _restoreLife = value;
            }
        }
        /// <summary>
        /// Holds undeclared fields of this Act only. It is created the first time protobuf-net
        /// requests it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The top-level battle message. It holds two Fighter references, the Act list and the result
    /// values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Pk")]
    public class Pk : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null by default and not written while null. After a read it stays null if the sender
        /// left field 1 out, so consumers must check it before dereferencing.
        /// </summary>
        private Fighter _fighter1 = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fighter1", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public Fighter fighter1
        {
            get
            {
                return _fighter1;
            }
            set
            {
                _fighter1 = value;
            }
        }
        /// <summary>
        /// Field 2, with the same null rule as fighter1. Either side can be absent on its own.
        /// </summary>
        private Fighter _fighter2 = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fighter2", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public Fighter fighter2
        {
            get
            {
                return _fighter2;
            }
            set
            {
                _fighter2 = value;
            }
        }
        /// <summary>
        /// Decoded in arrival order. Each Act is a separate length-delimited entry, so a longer
        /// battle grows the message by one entry per step.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Act> _actionlist = new global::System.Collections.Generic.List<Act>();
        [global::ProtoBuf.ProtoMember(3, Name = @"actionlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Act> actionlist
        {
            get
            {
                return _actionlist;
            }
        }

        /// <summary>
        /// A plain int. Nothing here ties it to fighter1.id or fighter2.id.
        /// </summary>
        private int _winId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"winId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int winId
        {
            get
            {
                return _winId;
            }
            set
            {
                _winId = value;
            }
        }
        /// <summary>
        /// Tag 5. A zone of zero is omitted like the other ints.
        /// </summary>
        private int _zone = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"zone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int zone
        {
            get
            {
                return _zone;
            }
            set
            {
                _zone = value;
            }
        }
        /// <summary>
        /// Each flag is a varint 0 or 1, and only true values are written. A message with all five
        /// flags false carries none of tags 6, 7, 9, 10 and 11.
        /// </summary>
        private bool _isRobbed = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isRobbed", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool isRobbed
        {
            get
            {
                return _isRobbed;
            }
            set
            {
                _isRobbed = value;
            }
        }
        private bool _isPvp = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"isPvp", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool isPvp
        {
            get
            {
                return _isPvp;
            }
            set
            {
                _isPvp = value;
            }
        }
        /// <summary>
        /// Tag 8, an int whose unit is not fixed by this code. Zero is omitted.
        /// </summary>
        private int _timeLength = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"timeLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int timeLength
        {
            get
            {
                return _timeLength;
            }
            set
            {
                _timeLength = value;
            }
        }
        private bool _isQuick = default(bool);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"isQuick", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool isQuick
        {
            get
            {
                return _isQuick;
            }
            set
            {
                _isQuick = value;
            }
        }
        private bool _isSpeedUp = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"isSpeedUp", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool isSpeedUp
        {
            get
            {
                return _isSpeedUp;
            }
            set
            {
                _isSpeedUp = value;
            }
        }
        private bool _isWatcher = default(bool);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"isWatcher", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool isWatcher
        {
            get
            {
                return _isWatcher;
            }
            set
            {
                _isWatcher = value;
            }
        }
        /// <summary>
        /// Keeps Pk-level undeclared fields. Those nested inside fighters or acts stay in their own
        /// objects' extension objects.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares no fields. Unless undeclared fields were captured in its extension object, it
    /// serializes to zero bytes, so a receiver learns only that the message arrived.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PkAniEnd")]
    public class PkAniEnd : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
