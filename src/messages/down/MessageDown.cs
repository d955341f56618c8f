#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Protobuf-net contract with 34 numbered members: mostly ints, plus several lists and three
    /// nested messages. Renaming a property leaves the wire format unchanged, while changing a tag
    /// number breaks compatibility with data already encoded. The data property is not a
    /// ProtoMember, so protobuf-net neither writes nor reads it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="ShipDetail")]
    [global::System.Serializable]
    public class ShipDetail : global::ProtoBuf.IExtensible
    {
        public ShipDetail() {}
        
        /// <summary>
        /// Cache behind data. It stays null until data is first read and a lookup returns something
        /// non-null.
        /// </summary>
        private protobufdata.Param.Ship _data;
        public protobufdata.Param.Ship data
        {
            // Lazy getter. The first read calls the lookup and stores the result, and later reads
            // return the stored object without calling it again. If the lookup returns null,
            // nothing is cached and every later read repeats the lookup.
            get
            {
                if(_data == null)
                {
                    // The key is id (tag 2), not shipid (tag 1). Once a non-null result is cached,
                    // setting id again does not change what this getter returns, so read data only
                    // after id holds its final value.
                    _data = managers.data.ShipData.GetShipById(id);
                }
                return _data;
            }
        }

        private int _shipid;
        /// <summary>
        /// Every int member uses TwosComplement, which is a plain varint. For example, shipid = 300
        /// is written as key byte 0x08 ((1 &lt;&lt; 3) | 0) followed by 0xAC 0x02, while a negative
        /// value always takes ten bytes. Because of DefaultValue(0), a zero is not written at all.
        /// On read, zero and an absent field are therefore indistinguishable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shipid
        {
            get { return _shipid; }
            set { _shipid = value; }
        }

        private int _id;
        /// <summary>
        /// Besides being a wire field, id is the key that the data getter passes to the lookup. Tag
        /// 2 gives key byte 0x10 ((2 &lt;&lt; 3) | 0).
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _exp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _expmax;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expmax
        {
            get { return _expmax; }
            set { _expmax = value; }
        }

        private int _life;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int life
        {
            get { return _life; }
            set { _life = value; }
        }

        private int _lifemax;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lifemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lifemax
        {
            get { return _lifemax; }
            set { _lifemax = value; }
        }

        /// <summary>
        /// Getter-only list. Callers fill it with Add and cannot replace it, and protobuf-net
        /// appends decoded values into this same instance. Deserializing into an object that
        /// already holds values therefore adds to the list instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attack = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Packed encoding writes all values as one length-delimited block. For example, [1, 2, 3]
        /// becomes key 0x42 ((8 &lt;&lt; 3) | 2), length 0x03, then 0x01 0x02 0x03, instead of
        /// three separately keyed values. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> attack
        {
            get { return _attack; }
        }

        private int _defense;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defense
        {
            get { return _defense; }
            set { _defense = value; }
        }

        private int _aSpd;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"aSpd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aSpd
        {
            get { return _aSpd; }
            set { _aSpd = value; }
        }

        private int _volume;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int volume
        {
            get { return _volume; }
            set { _volume = value; }
        }

        private int _speed;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        private int _captain;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int captain
        {
            get { return _captain; }
            set { _captain = value; }
        }

        private EquipDetail _equipDetail;
        /// <summary>
        /// Nested message with a null default. When null, nothing is written, and when absent on
        /// read, the property stays null, so readers must null-check it. The same holds for cargo
        /// (tag 15) and captainDetail (tag 17).
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"equipDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EquipDetail equipDetail
        {
            get { return _equipDetail; }
            set { _equipDetail = value; }
        }

        private Cargo _cargo;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"cargo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Cargo cargo
        {
            get { return _cargo; }
            set { _cargo = value; }
        }

        private int _power;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }

        private CaptainInfo _captainDetail;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"captainDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CaptainInfo captainDetail
        {
            get { return _captainDetail; }
            set { _captainDetail = value; }
        }

        /// <summary>
        /// Repeated message field, not packed, because packing applies only to scalar types. Each
        /// UpdateItem is written as its own entry with key (18 &lt;&lt; 3) | 2 = 146, which is the
        /// two-byte varint 0x92 0x01. Entries are read back in the order they were written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _itemlist = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(18, Name=@"itemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> itemlist
        {
            get { return _itemlist; }
        }

        private int _hit;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hit
        {
            get { return _hit; }
            set { _hit = value; }
        }

        private int _dodge;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }

        private readonly global::System.Collections.Generic.List<int> _staff = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Tag 21 is above 15, so its packed key (21 &lt;&lt; 3) | 2 = 170 takes two bytes (0xAA
        /// 0x01). Tags 1 to 15 fit in a one-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, Name=@"staff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> staff
        {
            get { return _staff; }
        }

        /// <summary>
        /// Repeated CaptainInfo messages, separate from the single captainDetail at tag 17. Each
        /// element is written and read independently, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CaptainInfo> _staffDetail = new global::System.Collections.Generic.List<CaptainInfo>();
        [global::ProtoBuf.ProtoMember(22, Name=@"staffDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CaptainInfo> staffDetail
        {
            get { return _staffDetail; }
        }

        private int _accu;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"accu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int accu
        {
            get { return _accu; }
            set { _accu = value; }
        }

        private int _life2;
        /// <summary>
        /// Tags 24 to 34 repeat the shapes of earlier members under names ending in 2. life2 and
        /// lifemax2 are single ints, attack2 is a packed int list like attack, and the rest are
        /// single ints. Each pair has distinct tags, so the two sets of values encode and decode
        /// independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"life2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int life2
        {
            get { return _life2; }
            set { _life2 = value; }
        }

        private int _lifemax2;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"lifemax2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lifemax2
        {
            get { return _lifemax2; }
            set { _lifemax2 = value; }
        }

        private readonly global::System.Collections.Generic.List<int> _attack2 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(26, Name=@"attack2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> attack2
        {
            get { return _attack2; }
        }

        private int _defense2;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"defense2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defense2
        {
            get { return _defense2; }
            set { _defense2 = value; }
        }

        private int _aSpd2;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"aSpd2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aSpd2
        {
            get { return _aSpd2; }
            set { _aSpd2 = value; }
        }

        private int _volume2;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"volume2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int volume2
        {
            get { return _volume2; }
            set { _volume2 = value; }
        }

        private int _speed2;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"speed2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed2
        {
            get { return _speed2; }
            set { _speed2 = value; }
        }

        private int _hit2;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"hit2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hit2
        {
            get { return _hit2; }
            set { _hit2 = value; }
        }

        private int _dodge2;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"dodge2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dodge2
        {
            get { return _dodge2; }
            set { _dodge2 = value; }
        }

        private int _accu2;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"accu2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int accu2
        {
            get { return _accu2; }
            set { _accu2 = value; }
        }

        private int _power2;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"power2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int power2
        {
            get { return _power2; }
            set { _power2 = value; }
        }

        /// <summary>
        /// Holds fields whose tags this contract does not declare, as protobuf-net stores them
        /// during deserialization. They are written back out on serialization, so they survive a
        /// round trip through this object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation. It delegates to the library helper, which creates
        /// the backing object through the ref field only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    /// Contract with no declared members. Its serialized form is zero bytes unless the extension
    /// object holds fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="ExitGame")]
    [global::System.Serializable]
    public class ExitGame : global::ProtoBuf.IExtensible
    {
        public ExitGame() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    /// Message combining a nested zone, three ints, two Booty lists and an event list. Zone is null
    /// when absent on read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SceneDone")]
    [global::System.Serializable]
    public class SceneDone : global::ProtoBuf.IExtensible
    {
        public SceneDone() {}
        
        private Zone _zone;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Zone zone
        {
            get { return _zone; }
            set { _zone = value; }
        }

        private int _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _speed;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        private readonly global::System.Collections.Generic.List<Booty> _treasure = new global::System.Collections.Generic.List<Booty>();
        /// <summary>
        /// treasure (tag 4) and rawTreasure (tag 9) have the same element type but separate tags,
        /// so each list is filled only from its own entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> treasure
        {
            get { return _treasure; }
        }

        private int _hangTime;
        /// <summary>
        /// hangTime, hangLefttime and hangExp (tags 5 to 7) are independent ints. Nothing here
        /// computes one from another, so the sender must set all three.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hangTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hangTime
        {
            get { return _hangTime; }
            set { _hangTime = value; }
        }

        private int _hangLefttime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hangLefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hangLefttime
        {
            get { return _hangLefttime; }
            set { _hangLefttime = value; }
        }

        private int _hangExp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hangExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hangExp
        {
            get { return _hangExp; }
            set { _hangExp = value; }
        }

        /// <summary>
        /// Repeated EventInfo messages appended in wire order. The list is empty, not null, when
        /// the field is absent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventInfo> _events = new global::System.Collections.Generic.List<EventInfo>();
        [global::ProtoBuf.ProtoMember(8, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventInfo> events
        {
            get { return _events; }
        }

        private readonly global::System.Collections.Generic.List<Booty> _rawTreasure = new global::System.Collections.Generic.List<Booty>();
        [global::ProtoBuf.ProtoMember(9, Name=@"rawTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> rawTreasure
        {
            get { return _rawTreasure; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    /// Two-int point. With both values at zero the message encodes to zero bytes, because neither
    /// field is written.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="Pos")]
    [global::System.Serializable]
    public class Pos : global::ProtoBuf.IExtensible
    {
        public Pos() {}
        
        private int _x;
        /// <summary>
        /// x and y are plain varints, not zigzag. A negative coordinate such as -1 takes ten bytes
        /// per field, while small positive values take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        private int _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    /// Another contract with no declared members. It carries nothing beyond its extension fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SceneLine")]
    [global::System.Serializable]
    public class SceneLine : global::ProtoBuf.IExtensible
    {
        public SceneLine() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    /// Carries only an optional zone. If zone is null, the message encodes empty.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SceneStop")]
    [global::System.Serializable]
    public class SceneStop : global::ProtoBuf.IExtensible
    {
        public SceneStop() {}
        
        private Zone _zone;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Zone zone
        {
            get { return _zone; }
            set { _zone = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wraps a list of LineInfo entries. Entries keep their wire order, and two entries with the
    /// same id are both kept, because nothing here deduplicates them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SceneLineUp")]
    [global::System.Serializable]
    public class SceneLineUp : global::ProtoBuf.IExtensible
    {
        public SceneLineUp() {}

        private readonly global::System.Collections.Generic.List<LineInfo> _linelist = new global::System.Collections.Generic.List<LineInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"linelist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LineInfo> linelist
        {
            get { return _linelist; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Nested type, referenced from C# as SceneLineUp.LineInfo. Its own tags 1 and 2 are
        /// independent of the outer message's tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name="LineInfo")]
        [global::System.Serializable]
        public class LineInfo : global::ProtoBuf.IExtensible
        {
            public LineInfo() {}
            
            private int _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            private readonly global::System.Collections.Generic.List<Pos> _line = new global::System.Collections.Generic.List<Pos>();
            /// <summary>
            /// Ordered list of Pos messages, each written as a separate length-delimited entry with
            /// key 0x12 ((2 &lt;&lt; 3) | 2). The order read matches the order written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name=@"line", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Pos> line
            {
                get { return _line; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Flat record of ints and strings plus a TeamRes list. Every scalar member defaults to zero or
    /// the empty string, and those defaults are omitted on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="EnterInfo")]
    [global::System.Serializable]
    public class EnterInfo : global::ProtoBuf.IExtensible
    {
        public EnterInfo() {}
        
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// String members start as "" rather than null, and with DefaultValue("") an empty string
        /// is not written. An absent field therefore leaves "", which callers can read without a
        /// null check.
        /// </summary>
        private string _plat = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string plat
        {
            get { return _plat; }
            set { _plat = value; }
        }

        private string _server = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server
        {
            get { return _server; }
            set { _server = value; }
        }

        private string _name = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _campid;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campid
        {
            get { return _campid; }
            set { _campid = value; }
        }

        private int _x;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        private int _y;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        private int _dir;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dir
        {
            get { return _dir; }
            set { _dir = value; }
        }

        private int _speed;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        private readonly global::System.Collections.Generic.List<TeamRes> _teamres = new global::System.Collections.Generic.List<TeamRes>();
        /// <summary>
        /// Repeated TeamRes messages, appended in wire order. The list is never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"teamres", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TeamRes> teamres
        {
            get { return _teamres; }
        }

        private int _power;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }

        private int _type;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _targettype;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"targettype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targettype
        {
            get { return _targettype; }
            set { _targettype = value; }
        }

        private int _isSeaking;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"isSeaking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isSeaking
        {
            get { return _isSeaking; }
            set { _isSeaking = value; }
        }

        private int _sos;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"sos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sos
        {
            get { return _sos; }
            set { _sos = value; }
        }

        private int _foo;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"foo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int foo
        {
            get { return _foo; }
            set { _foo = value; }
        }

        private int _fooId;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"fooId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fooId
        {
            get { return _fooId; }
            set { _fooId = value; }
        }

        private int _quality;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        private int _titleId;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }

        private string _resid = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resid
        {
            get { return _resid; }
            set { _resid = value; }
        }

        private int _sex;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);


        /// <summary>
        /// Nested type, referenced as EnterInfo.TeamRes. It holds two ints, shipid at tag 1 and id
        /// at tag 2, the same tag numbers ShipDetail uses for its members of those names.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name="TeamRes")]
        [global::System.Serializable]
        public class TeamRes : global::ProtoBuf.IExtensible
        {
            public TeamRes() {}
            
            private int _shipid;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int shipid
            {
                get { return _shipid; }
                set { _shipid = value; }
            }

            private int _id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a list of full EnterInfo records with a list of bare ints. Both lists are getter-only
    /// and start empty, so decoding into a reused instance appends to them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SceneAoi")]
    [global::System.Serializable]
    public class SceneAoi : global::ProtoBuf.IExtensible
    {
        public SceneAoi() {}

        private readonly global::System.Collections.Generic.List<EnterInfo> _enter = new global::System.Collections.Generic.List<EnterInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"enter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnterInfo> enter
        {
            get { return _enter; }
        }

        private readonly global::System.Collections.Generic.List<int> _leave = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Packed int list under tag 2. An empty list writes nothing, and several values share one
        /// key and one length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"leave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> leave
        {
            get { return _leave; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Member-less contract like ExitGame and SceneLine. Its encoded body is empty unless extension
    /// fields were kept from an earlier read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="ArriveNotify")]
    [global::System.Serializable]
    public class ArriveNotify : global::ProtoBuf.IExtensible
    {
        public ArriveNotify() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
