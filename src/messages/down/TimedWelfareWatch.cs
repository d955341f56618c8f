/*
 * Answers a query for the free prize draw settings. It carries the draw interval, the number of
 * winners and the prize items as a flat protobuf-net message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to TimedWelfareWatch: every interval seconds num online players win the first item.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedWelfareWatch")]
    public class TimedWelfareWatch : global::ProtoBuf.IExtensible
    {
        public TimedWelfareWatch() {}

        /// <summary>
        /// The interval is in seconds. For example, interval 600 means a draw every ten minutes. An
        /// absent value decodes as 0.
        /// </summary>
        private int _interval;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        private int _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        /// <summary>
        /// Index 0 holds the prize item. A reply without items decodes to an empty list, and
        /// item[0] on that list throws ArgumentOutOfRangeException.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IdNum> _item = new global::System.Collections.Generic.List<IdNum>();
        [global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IdNum> item
        {
            get { return _item; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
