#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    [global::ProtoBuf.ProtoContract(Name = @"PkEnd")]
    [global::System.Serializable]
    public partial class PkEnd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor body is empty because the field initializers do the setup; protobuf-net
        /// creates the instance through it before reading. A fresh PkEnd holds zeroes, false, two
        /// null fighters and three empty lists.
        /// </summary>
        public PkEnd() {}
        
        /// <summary>
        /// Tag 1 is written as a plain varint because of TwosComplement. win = 1 goes out as bytes
        /// 08 01, and win = 0 matches the DefaultValue and is omitted. A negative value such as -1
        /// is sign-extended to a ten-byte varint.
        /// </summary>
        private int _win;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }

        /// <summary>
        /// Repeated tag 2 is backed by a readonly list with no setter, so the serializer adds each
        /// decoded CaptainInfo to this instance's list. Merging into an object that already has
        /// entries appends to them rather than replacing them, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CaptainInfo> _updateCaptain = new global::System.Collections.Generic.List<CaptainInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CaptainInfo> updateCaptain
        {
            get { return _updateCaptain; }
        }

        /// <summary>
        /// Tag 3 is a varint bool. false equals the DefaultValue and is not written, so a reader
        /// cannot tell an explicit false from an absent field.
        /// </summary>
        private bool _isSelectbooty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isSelectbooty", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isSelectbooty
        {
            get { return _isSelectbooty; }
            set { _isSelectbooty = value; }
        }

        /// <summary>
        /// Tag 4 follows the same rule, so only true is ever written, as bytes 20 01 (key (4
        /// &lt;&lt; 3) = 0x20).
        /// </summary>
        private bool _isShowexp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isShowexp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isShowexp
        {
            get { return _isShowexp; }
            set { _isShowexp = value; }
        }

        /// <summary>
        /// Tag 5 holds repeated Booty entries. Each element is written as its own length-prefixed
        /// record under tag 5, in list order, and the reader rebuilds the list in that same order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Booty> _bootyItem = new global::System.Collections.Generic.List<Booty>();
        [global::ProtoBuf.ProtoMember(5, Name=@"bootyItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> bootyItem
        {
            get { return _bootyItem; }
        }

        /// <summary>
        /// Tag 6 is a nested message written length-prefixed under key byte 0x32, which is (6
        /// &lt;&lt; 3) | 2. A null value is skipped on write, and an absent field leaves the
        /// property null after reading, so code using it must check for null first.
        /// </summary>
        private ChooseInfo _fighter1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fighter1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChooseInfo fighter1
        {
            get { return _fighter1; }
            set { _fighter1 = value; }
        }

        /// <summary>
        /// Tag 7 has the same null handling as fighter1. The two are separate fields, so either can
        /// be present while the other is null.
        /// </summary>
        private ChooseInfo _fighter2;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fighter2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChooseInfo fighter2
        {
            get { return _fighter2; }
            set { _fighter2 = value; }
        }

        /// <summary>
        /// Here tag 8 is a plain int, unlike the nested Zone message that ShowExpEnd exposes under
        /// the same name. Example: zone = 300 encodes as 40 AC 02, which is key byte 0x40 followed
        /// by the two-byte varint of 300.
        /// </summary>
        private int _zone;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zone
        {
            get { return _zone; }
            set { _zone = value; }
        }

        /// <summary>
        /// Tag 9 holds repeated UpdateShip. The same list appears in ChooseEnd as tag 5 and in
        /// MoveStart as tag 2, so on the wire the number identifies the field and the name does
        /// not.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateShip> _updateShip = new global::System.Collections.Generic.List<UpdateShip>();
        [global::ProtoBuf.ProtoMember(9, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateShip> updateShip
        {
            get { return _updateShip; }
        }

        /// <summary>
        /// Tag 10 is encoded like win, and its key is the single byte 0x50, since 10 &lt;&lt; 3 =
        /// 80.
        /// </summary>
        private int _wuzi;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"wuzi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int wuzi
        {
            get { return _wuzi; }
            set { _wuzi = value; }
        }
        /// <summary>
        /// Holds fields read under numbers this class does not declare, so they survive a
        /// read-then-write round trip. It stays null until such data arrives or a caller requests
        /// it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This explicit interface implementation is reachable only through an IExtensible
        /// reference. It delegates to Extensible.GetExtensionObject, which creates the store in
        /// extensionObject through the ref parameter when createIfMissing is true, and otherwise
        /// returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"GoodsChoose")]
    [global::System.Serializable]
    public partial class GoodsChoose : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GoodsChoose declares no fields, so an instance serializes to zero bytes. Anything
        /// received under any tag is kept only in its extension object.
        /// </summary>
        public GoodsChoose() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"GoodsUndo")]
    [global::System.Serializable]
    public partial class GoodsUndo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This has the same empty shape as GoodsChoose. Because the two encode to identical bytes,
        /// the payload alone cannot tell the receiver which of them it holds.
        /// </summary>
        public GoodsUndo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"ChooseUpdate")]
    [global::System.Serializable]
    public partial class ChooseUpdate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries only the two fighter records. The same ChooseInfo data sits under tags 1 and 2
        /// here but under 6 and 7 in PkEnd, so the two messages do not line up on the wire even
        /// though the properties share names.
        /// </summary>
        public ChooseUpdate() {}
        
        /// <summary>
        /// The key byte is 0x0A, which is (1 &lt;&lt; 3) | 2. null is skipped on write and stays
        /// null when the field is absent on read.
        /// </summary>
        private ChooseInfo _fighter1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fighter1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChooseInfo fighter1
        {
            get { return _fighter1; }
            set { _fighter1 = value; }
        }

        /// <summary>
        /// The key byte is 0x12. The same null rules apply as for fighter1, independently of it.
        /// </summary>
        private ChooseInfo _fighter2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fighter2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChooseInfo fighter2
        {
            get { return _fighter2; }
            set { _fighter2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"ChooseEnd")]
    [global::System.Serializable]
    public partial class ChooseEnd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A fresh ChooseEnd has win = 0 and four empty lists. Only non-default data is written, so
        /// an all-default instance encodes to zero bytes.
        /// </summary>
        public ChooseEnd() {}
        
        /// <summary>
        /// Tag 1 is a varint. 0 is omitted, and a negative value takes ten bytes because of
        /// TwosComplement.
        /// </summary>
        private int _win;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }

        /// <summary>
        /// Tag 2 holds repeated CaptainInfo, the same number PkEnd uses. The list is filled by
        /// appending, so reading a second payload into the same instance keeps the earlier entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CaptainInfo> _updateCaptain = new global::System.Collections.Generic.List<CaptainInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CaptainInfo> updateCaptain
        {
            get { return _updateCaptain; }
        }

        /// <summary>
        /// Tags 3 and 4 both hold Booty lists, and the serializer keeps them apart only by number.
        /// Swapping the numbers would route goods into treasure and back without any error.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Booty> _updateGoods = new global::System.Collections.Generic.List<Booty>();
        [global::ProtoBuf.ProtoMember(3, Name=@"updateGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> updateGoods
        {
            get { return _updateGoods; }
        }

        /// <summary>
        /// Tag 4 is filled and written the same way as updateGoods, preserving list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Booty> _updateTreasure = new global::System.Collections.Generic.List<Booty>();
        [global::ProtoBuf.ProtoMember(4, Name=@"updateTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> updateTreasure
        {
            get { return _updateTreasure; }
        }

        /// <summary>
        /// Tag 5 emits no bytes when the list is empty. A reader therefore sees no difference
        /// between an empty list and a field that was never sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateShip> _updateShip = new global::System.Collections.Generic.List<UpdateShip>();
        [global::ProtoBuf.ProtoMember(5, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateShip> updateShip
        {
            get { return _updateShip; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"Bao")]
    [global::System.Serializable]
    public partial class Bao : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Bao, like the Sos, Help and Look classes further down, declares no members. Each of them
        /// encodes to the same empty payload as GoodsChoose.
        /// </summary>
        public Bao() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"ShowExpEnd")]
    [global::System.Serializable]
    public partial class ShowExpEnd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wraps a single nested Zone message and nothing else. A fresh instance holds null and
        /// encodes to zero bytes.
        /// </summary>
        public ShowExpEnd() {}
        
        /// <summary>
        /// Tag 1 is written length-prefixed under key byte 0x0A. When the field is absent the
        /// property stays null, so readers must check it before use.
        /// </summary>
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

    [global::ProtoBuf.ProtoContract(Name = @"MoveStart")]
    [global::System.Serializable]
    public partial class MoveStart : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Combines one coordinate with three Booty or UpdateShip lists, each starting empty and
        /// each filled independently by appending.
        /// </summary>
        public MoveStart() {}
        
        /// <summary>
        /// Tag 1 is a varint: x = 5 encodes as 08 05, while x = -5 takes the ten-byte sign-extended
        /// form. x = 0 is never written, so a reader gets 0 whether or not it was sent.
        /// </summary>
        private int _x;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// Tag 2 holds repeated UpdateShip. Each entry is a separate length-prefixed record, read
        /// back in the order written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateShip> _updateShip = new global::System.Collections.Generic.List<UpdateShip>();
        [global::ProtoBuf.ProtoMember(2, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateShip> updateShip
        {
            get { return _updateShip; }
        }

        /// <summary>
        /// Tags 3 and 4 carry the same Booty type and are told apart only by number. They are
        /// separate lists, so adding to one never changes the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Booty> _treasure = new global::System.Collections.Generic.List<Booty>();
        [global::ProtoBuf.ProtoMember(3, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> treasure
        {
            get { return _treasure; }
        }

        /// <summary>
        /// Tag 4 is filled by appending, like treasure, and writes nothing when empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Booty> _rawTreasure = new global::System.Collections.Generic.List<Booty>();
        [global::ProtoBuf.ProtoMember(4, Name=@"rawTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> rawTreasure
        {
            get { return _rawTreasure; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"Sos")]
    [global::System.Serializable]
    public partial class Sos : global::ProtoBuf.IExtensible
    {
        public Sos() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"Help")]
    [global::System.Serializable]
    public partial class Help : global::ProtoBuf.IExtensible
    {
        public Help() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"Look")]
    [global::System.Serializable]
    public partial class Look : global::ProtoBuf.IExtensible
    {
        public Look() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"PkJoin")]
    [global::System.Serializable]
    public partial class PkJoin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries up to two UserBrief records, sos under tag 1 and help under tag 2. Either may be
        /// null, and a null one is not written.
        /// </summary>
        public PkJoin() {}
        
        /// <summary>
        /// The key byte is 0x0A. The whole UserBrief, including its ship and treasure lists, is
        /// nested inside this one length-prefixed field, so the length prefix grows with those
        /// lists.
        /// </summary>
        private UserBrief _sos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UserBrief sos
        {
            get { return _sos; }
            set { _sos = value; }
        }

        /// <summary>
        /// The key byte is 0x12. This field is independent of sos, so both, one or neither may be
        /// present.
        /// </summary>
        private UserBrief _help;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"help", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UserBrief help
        {
            get { return _help; }
            set { _help = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"UserBrief")]
    [global::System.Serializable]
    public partial class UserBrief : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field numbers run from 2 to 15, then 18, 19, 21, 22 and 23. Tags 1, 16, 17 and 20 are
        /// not declared, so values arriving under them go to the extension object. Tags of 16 and
        /// above need a two-byte key; sex (tag 23), for example, is keyed B8 01.
        /// </summary>
        public UserBrief() {}
        
        /// <summary>
        /// Strings start as string.Empty, which matches DefaultValue(""), so an unset string is not
        /// written and an absent one reads back as empty rather than null. Assigning null is also
        /// skipped on write, and the value comes back as an empty string.
        /// </summary>
        private string _plat = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string plat
        {
            get { return _plat; }
            set { _plat = value; }
        }

        /// <summary>
        /// Tag 3 is written as UTF-8 bytes with a length prefix. The prefix counts bytes, not
        /// characters.
        /// </summary>
        private string _server = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server
        {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// Tag 4 follows the same string rules as plat and server, so an empty name is omitted.
        /// </summary>
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Tag 5 is a varint. 0 is omitted, and a negative value takes ten bytes.
        /// </summary>
        private int _campid;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campid
        {
            get { return _campid; }
            set { _campid = value; }
        }

        /// <summary>
        /// Tag 6 is a string here, whereas EventInfo carries an int named shipresid. The two are
        /// unrelated fields on the wire.
        /// </summary>
        private string _resid = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resid
        {
            get { return _resid; }
            set { _resid = value; }
        }

        /// <summary>
        /// Tag 7 is a varint. A level of 0 is not written and reads back as 0.
        /// </summary>
        private int _roleLevel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleLevel
        {
            get { return _roleLevel; }
            set { _roleLevel = value; }
        }

        /// <summary>
        /// Tag 8 holds repeated ShipDetail, appended on read. Every element adds to the size of the
        /// enclosing PkJoin field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShipDetail> _shiplist = new global::System.Collections.Generic.List<ShipDetail>();
        [global::ProtoBuf.ProtoMember(8, Name=@"shiplist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShipDetail> shiplist
        {
            get { return _shiplist; }
        }

        /// <summary>
        /// Tag 9 is a Booty list. Nothing here ties it to treasureNum, so the two are set and read
        /// separately and may disagree.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Booty> _treasure = new global::System.Collections.Generic.List<Booty>();
        [global::ProtoBuf.ProtoMember(9, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Booty> treasure
        {
            get { return _treasure; }
        }

        /// <summary>
        /// Tags 10 to 14 are plain int varints. Each is omitted when 0 and takes ten bytes when
        /// negative.
        /// </summary>
        private int _power;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }

        /// <summary>
        /// Tag 11 follows the same encoding rules as power.
        /// </summary>
        private int _lifemax;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lifemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lifemax
        {
            get { return _lifemax; }
            set { _lifemax = value; }
        }

        /// <summary>
        /// Tag 12 follows the same encoding rules as power.
        /// </summary>
        private int _attack;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        /// <summary>
        /// Tag 13 follows the same encoding rules as power.
        /// </summary>
        private int _defense;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defense
        {
            get { return _defense; }
            set { _defense = value; }
        }

        /// <summary>
        /// Tag 14 uses the name aSpd as it stands and follows the same encoding rules as power.
        /// </summary>
        private int _aSpd;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"aSpd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aSpd
        {
            get { return _aSpd; }
            set { _aSpd = value; }
        }

        /// <summary>
        /// This field is declared as int rather than bool, so values other than 0 and 1 survive a
        /// round trip. Only 0 is omitted.
        /// </summary>
        private int _isSeaking;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isSeaking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isSeaking
        {
            get { return _isSeaking; }
            set { _isSeaking = value; }
        }

        /// <summary>
        /// Tag 18 needs a two-byte key, 90 01. In EventInfo the same-named property uses tag 11
        /// instead.
        /// </summary>
        private int _foo;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"foo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int foo
        {
            get { return _foo; }
            set { _foo = value; }
        }

        /// <summary>
        /// Tag 19 is keyed 98 01 and is encoded as a varint like foo.
        /// </summary>
        private int _fooId;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"fooId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fooId
        {
            get { return _fooId; }
            set { _fooId = value; }
        }

        /// <summary>
        /// Tag 21 is an int count kept apart from the treasure list. Nothing in this class updates
        /// it when that list changes.
        /// </summary>
        private int _treasureNum;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"treasureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int treasureNum
        {
            get { return _treasureNum; }
            set { _treasureNum = value; }
        }

        /// <summary>
        /// Tag 22 is keyed B0 01. 0 is not written.
        /// </summary>
        private int _titleId;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }

        /// <summary>
        /// Tag 23 is the highest number in this class and takes the two-byte key B8 01.
        /// </summary>
        private int _sex;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"EventInfo")]
    [global::System.Serializable]
    public partial class EventInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Describes one event entry with ids, a position, type codes, a guild name and power. Tags
        /// run from 1 to 12 without gaps, so every key fits in one byte.
        /// </summary>
        public EventInfo() {}
        
        /// <summary>
        /// Tag 1 is a varint id. An id of 0 equals the default and is not sent, so a reader cannot
        /// tell it from a missing id.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Tag 2 is a string that starts as string.Empty and is omitted while empty.
        /// </summary>
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Tag 3 is an int, unlike the string resid in UserBrief.
        /// </summary>
        private int _shipresid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shipresid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shipresid
        {
            get { return _shipresid; }
            set { _shipresid = value; }
        }

        /// <summary>
        /// Tag 4 is a varint code. It is separate from activeType and type, which are tags 7 and 8.
        /// </summary>
        private int _eventtype;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"eventtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int eventtype
        {
            get { return _eventtype; }
            set { _eventtype = value; }
        }

        /// <summary>
        /// Tag 5 is a coordinate. 0 is not written, and a negative value takes ten bytes because of
        /// TwosComplement.
        /// </summary>
        private int _x;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// Tag 6 follows the same rules as x. The two are independent, so either can be 0 and
        /// absent while the other is sent.
        /// </summary>
        private int _y;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// Tag 7 is a varint, omitted when 0.
        /// </summary>
        private int _activeType;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activeType
        {
            get { return _activeType; }
            set { _activeType = value; }
        }

        /// <summary>
        /// Tag 8 is a varint, omitted when 0, and is independent of eventtype and activeType.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Tag 9 is a UTF-8 string, omitted when empty and read back as empty rather than null when
        /// absent.
        /// </summary>
        private string _guildname = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guildname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string guildname
        {
            get { return _guildname; }
            set { _guildname = value; }
        }

        /// <summary>
        /// Tag 10 is a varint, encoded the same way as UserBrief.power but under the same number
        /// only by coincidence of layout.
        /// </summary>
        private int _power;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }

        /// <summary>
        /// In EventInfo this property is tag 11, while in UserBrief it is tag 18. Copying values
        /// between the two classes must go property by property.
        /// </summary>
        private int _foo;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"foo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int foo
        {
            get { return _foo; }
            set { _foo = value; }
        }

        /// <summary>
        /// Tag 12 is a varint that is omitted when 0. It is paired with foo only by name; the code
        /// does not check the two against each other.
        /// </summary>
        private int _fooId;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"fooId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fooId
        {
            get { return _fooId; }
            set { _fooId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
