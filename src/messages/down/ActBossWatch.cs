#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to ActBossWatch: the weekly boss (fooId, generation num), its life, the bounty pool and the damage ranking.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActBossWatch")]
    public class ActBossWatch : global::ProtoBuf.IExtensible
    {
        public ActBossWatch() {}

        private int _fooId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fooId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fooId
        {
            get { return _fooId; }
            set { _fooId = value; }
        }

        private int _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        private int _life;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int life
        {
            get { return _life; }
            set { _life = value; }
        }

        private int _lifemax;
        /// <summary>
        /// lifemax reads as 0 when the server leaves it out, so any life/lifemax ratio has to
        /// handle a zero divisor.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lifemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lifemax
        {
            get { return _lifemax; }
            set { _lifemax = value; }
        }

        /// <summary>
        /// This is a long, so the pool can pass 2147483647, the int limit, without wrapping. It is
        /// still a varint; for example, 300 takes two bytes.
        /// </summary>
        private long _money;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        private int _currency;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        private int _damageSum;
        /// <summary>
        /// damageSum reads as 0 when it is absent, so any damage/damageSum share must check for a
        /// zero divisor before dividing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"damageSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int damageSum
        {
            get { return _damageSum; }
            set { _damageSum = value; }
        }

        /// <summary>
        /// The list is never null. protobuf-net appends decoded rows to it, and the rows keep their
        /// wire order; nothing here sorts them by rank.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RankInfo> _ranklist = new global::System.Collections.Generic.List<RankInfo>();
        [global::ProtoBuf.ProtoMember(8, Name=@"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankInfo> ranklist
        {
            get { return _ranklist; }
        }

        /// <summary>
        /// One row of the damage ranking; damage is this player's share of damageSum.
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
            /// _rolename starts as the empty string, so a row sent without a name reads as empty
            /// rather than null.
            /// </summary>
            private string _rolename = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rolename
            {
                get { return _rolename; }
                set { _rolename = value; }
            }

            private int _damage;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int damage
            {
                get { return _damage; }
                set { _damage = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Keeps tags unknown to this class, so they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
