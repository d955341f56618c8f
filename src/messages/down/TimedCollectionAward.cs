/*
 * Decodes the server's answer to one collection exchange as a protobuf-net message. id and id2
 * name the row. product, limitNum and usedNum give the row's refreshed counts, and updateItem
 * lists the item rows that came back. The long and int fields carry the player's balances after
 * the exchange. Every scalar is optional and skipped when it equals 0, so a balance of 0 and a
 * balance that was not sent decode alike. The message cannot tell those two cases apart.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to TimedCollectionAward: the exchanged award row id2 of event id with its new product and use counts,
    /// and the player's new balances and items (read by PlayerProxy.UpdateAssets).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedCollectionAward")]
    public class TimedCollectionAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates the object through this parameterless constructor before reading
        /// any field into it.
        /// </summary>
        public TimedCollectionAward() {}

        /// <summary>
        /// This id only picks out the exchanged row when read together with id2, so read both
        /// before touching any cached row.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private int _product;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int product
        {
            get { return _product; }
            set { _product = value; }
        }

        /// <summary>
        /// The message carries the full limit and the full used count rather than a change. A
        /// receiver therefore overwrites its own copies with these values instead of adding to
        /// them.
        /// </summary>
        private int _limitNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitNum
        {
            get { return _limitNum; }
            set { _limitNum = value; }
        }

        private int _usedNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"usedNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int usedNum
        {
            get { return _usedNum; }
            set { _usedNum = value; }
        }

        /// <summary>
        /// The list is never null. Rows are appended in wire order during decoding, and an answer
        /// without item rows decodes to an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(6, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        /// <summary>
        /// The long fields use varint encoding, so small balances take few bytes. For example, a
        /// money of 300 takes two bytes after its tag, and 0 takes none because it is skipped.
        /// </summary>
        private long _money;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        private long _feiqian;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        private long _pearl;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }

        private long _shell;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }

        /// <summary>
        /// honor is an int here, while TimedLoginWatch.AwardInfo carries honor as a long. Copying
        /// that value into this field therefore needs an explicit cast and a range check.
        /// </summary>
        private int _honor;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

        /// <summary>
        /// starfish and glory are long here but int in TimedLoginWatch.AwardInfo. A non-negative
        /// value has the same varint bytes in either width, so only the C# type differs.
        /// </summary>
        private long _starfish;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"starfish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starfish
        {
            get { return _starfish; }
            set { _starfish = value; }
        }

        private long _glory;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long glory
        {
            get { return _glory; }
            set { _glory = value; }
        }

        /// <summary>
        /// Keeps fields with undeclared tag numbers, so they are written back unchanged if this
        /// object is encoded again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
