/*
 * Decodes the day-by-day table of a timed login award. TimedLoginWatch holds only awardlist, and
 * each AwardInfo row gives a claim status, an item list and a set of reward amounts for currencies
 * and counters. protobuf-net appends rows in the order it reads them, so a row's index in
 * awardlist is its day position, with index 0 as the first day. Any amount left at 0 is not
 * written. A day that grants nothing of one kind therefore simply lacks that field.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to TimedLoginWatch: the day rows of the timed login award, in day order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedLoginWatch")]
    public class TimedLoginWatch : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates the outer message through this parameterless constructor.
        /// </summary>
        public TimedLoginWatch() {}

        /// <summary>
        /// This is the only payload of the outer message. A reply with no rows decodes to an empty
        /// list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AwardInfo> _awardlist = new global::System.Collections.Generic.List<AwardInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"awardlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AwardInfo> awardlist
        {
            get { return _awardlist; }
        }

        /// <summary>
        /// One day of the login award. status 1 can be claimed, 2 was claimed.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AwardInfo")]
        public class AwardInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Each day row is created with this constructor and then appended to awardlist.
            /// </summary>
            public AwardInfo() {}

            /// <summary>
            /// An absent status decodes as 0, which is neither 1 nor 2.
            /// </summary>
            private int _status;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int status
            {
                get { return _status; }
                set { _status = value; }
            }

            /// <summary>
            /// Holds the day's item rewards in wire order. The list is never null and is empty when
            /// the day grants no items.
            /// </summary>
            private readonly global::System.Collections.Generic.List<IdNum> _item = new global::System.Collections.Generic.List<IdNum>();
            [global::ProtoBuf.ProtoMember(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<IdNum> item
            {
                get { return _item; }
            }

            /// <summary>
            /// money, feiqian, pearl, shell and honor are long, while fbNum, sellNum, starfish and
            /// glory are int. Sums over several days stay within the field's own width only if the
            /// matching C# type is used.
            /// </summary>
            private long _money;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long money
            {
                get { return _money; }
                set { _money = value; }
            }

            private long _feiqian;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long feiqian
            {
                get { return _feiqian; }
                set { _feiqian = value; }
            }

            private long _pearl;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long pearl
            {
                get { return _pearl; }
                set { _pearl = value; }
            }

            private long _shell;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long shell
            {
                get { return _shell; }
                set { _shell = value; }
            }

            /// <summary>
            /// honor is a long here, whereas TimedCollectionAward sends honor as an int. A
            /// non-negative value encodes to the same varint bytes either way.
            /// </summary>
            private long _honor;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long honor
            {
                get { return _honor; }
                set { _honor = value; }
            }

            private int _fbNum;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fbNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int fbNum
            {
                get { return _fbNum; }
                set { _fbNum = value; }
            }

            private int _sellNum;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sellNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int sellNum
            {
                get { return _sellNum; }
                set { _sellNum = value; }
            }

            /// <summary>
            /// starfish is an int here but a long in TimedCollectionAward, so moving a value from
            /// that message into this one needs a narrowing cast.
            /// </summary>
            private int _starfish;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"starfish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int starfish
            {
                get { return _starfish; }
                set { _starfish = value; }
            }

            private int _glory;
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int glory
            {
                get { return _glory; }
                set { _glory = value; }
            }

            /// <summary>
            /// The inner row keeps its own unknown fields, separate from those of the outer
            /// message.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Unknown fields of the outer message are kept here, apart from those of each row.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
