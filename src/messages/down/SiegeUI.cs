/*
 * Carries the siege screen of one city as a protobuf-net contract: a list of Pirate entries, two
 * int percentages and a list of RankInfo rows. Pirate and RankInfo are nested here, so
 * SiegeUI.RankInfo is a different type from ReadMail.RankInfo despite the same contract name, and
 * code naming it outside this class must qualify it. Scalars read 0 or empty when absent, lists
 * fill in wire order, and tags a class does not declare go to its extensionObject.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to SiegeUI: the pirates of a Carib city, their alert bonus (powerPercent, falling by dayPercent each
    /// day) and the siege ranking.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SiegeUI")]
    public class SiegeUI : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates the message through this constructor; piratelist and ranklist
        /// already exist before any field is decoded.
        /// </summary>
        public SiegeUI() {}

        /// <summary>
        /// Readonly: decoding appends Pirate entries, so a reused instance would show the old
        /// pirates followed by the new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Pirate> _piratelist = new global::System.Collections.Generic.List<Pirate>();
        [global::ProtoBuf.ProtoMember(1, Name=@"piratelist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Pirate> piratelist
        {
            get { return _piratelist; }
        }

        /// <summary>
        /// Being an int, it holds whole percents only; a value such as 2.5 cannot be sent, and 0 is
        /// both the default and the absent value.
        /// </summary>
        private int _powerPercent;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"powerPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int powerPercent
        {
            get { return _powerPercent; }
            set { _powerPercent = value; }
        }

        /// <summary>
        /// Also a whole-number percent; with powerPercent 20 and dayPercent 5, both travel as
        /// one-byte varints on tags 2 and 3.
        /// </summary>
        private int _dayPercent;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dayPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dayPercent
        {
            get { return _dayPercent; }
            set { _dayPercent = value; }
        }

        /// <summary>
        /// Rows of the nested SiegeUI.RankInfo below, kept in the order the server sends them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RankInfo> _ranklist = new global::System.Collections.Generic.List<RankInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankInfo> ranklist
        {
            get { return _ranklist; }
        }

        /// <summary>
        /// One pirate of the city: its NPC (fooId) and ship picture, power, how many players beat it, the cost of a
        /// siege and its reward items.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pirate")]
        public class Pirate : global::ProtoBuf.IExtensible
        {
            public Pirate() {}

            /// <summary>
            /// id and fooId are separate tags 1 and 2, so the entry's own id and its NPC are never
            /// the same field.
            /// </summary>
            private int _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            private int _fooId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fooId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int fooId
            {
                get { return _fooId; }
                set { _fooId = value; }
            }

            private int _shipresid;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shipresid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int shipresid
            {
                get { return _shipresid; }
                set { _shipresid = value; }
            }

            private int _power;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int power
            {
                get { return _power; }
                set { _power = value; }
            }

            /// <summary>
            /// A real bool, written as a varint 0 or 1 and left out when false, so a pirate with
            /// isKilled false costs no bytes for this field.
            /// </summary>
            private bool _isKilled;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isKilled", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isKilled
            {
                get { return _isKilled; }
                set { _isKilled = value; }
            }

            /// <summary>
            /// A plain int count, not tied to isKilled in this message: the two fields are sent
            /// independently.
            /// </summary>
            private int _winPeople;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"winPeople", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int winPeople
            {
                get { return _winPeople; }
                set { _winPeople = value; }
            }

            /// <summary>
            /// A long, so a cost past 2147483647 fits; like the other scalars it is skipped on the
            /// wire when 0.
            /// </summary>
            private long _cost;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long cost
            {
                get { return _cost; }
                set { _cost = value; }
            }

            /// <summary>
            /// IdNum rewards appended in wire order; an empty list simply means no reward entries
            /// were sent.
            /// </summary>
            private readonly global::System.Collections.Generic.List<IdNum> _item = new global::System.Collections.Generic.List<IdNum>();
            [global::ProtoBuf.ProtoMember(8, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<IdNum> item
            {
                get { return _item; }
            }

            /// <summary>
            /// Unknown tags inside one Pirate stay with that Pirate, not with the SiegeUI message.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// One row of the siege ranking; num is the number of pirates this player beat.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
        public class RankInfo : global::ProtoBuf.IExtensible
        {
            public RankInfo() {}

            private int _rank;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }

            /// <summary>
            /// rolename and server default to empty, so a row without them reads as empty strings,
            /// never null.
            /// </summary>
            private string _rolename = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rolename
            {
                get { return _rolename; }
                set { _rolename = value; }
            }

            private string _server = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string server
            {
                get { return _server; }
                set { _server = value; }
            }

            /// <summary>
            /// Tag 4 here, whereas ReadMail.RankInfo uses tag 4 for server; rows decoded with the
            /// wrong nested type would mix these fields.
            /// </summary>
            private int _num;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num
            {
                get { return _num; }
                set { _num = value; }
            }

            /// <summary>
            /// Separate store for unknown tags of a single ranking row.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Holds unknown tags of the SiegeUI message itself; protobuf-net reaches it through the
        /// explicit interface method.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
