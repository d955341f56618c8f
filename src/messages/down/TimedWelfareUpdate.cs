/*
 * Pushes a new state of the free prize draw to the client. The message gives a status, the seconds
 * left until the next draw, how many online players win, and the items they win. It is a flat
 * protobuf-net message, and fields equal to 0 are left off the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Pushed when the free prize draw changes: lefttime is the seconds to the next draw, in which num online
    /// players win the items.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedWelfareUpdate")]
    public class TimedWelfareUpdate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates each pushed message through this parameterless constructor.
        /// </summary>
        public TimedWelfareUpdate() {}

        /// <summary>
        /// The status codes are not defined in this message, and an absent status decodes as 0.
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
        /// For example, lefttime 90 means the next draw comes in one minute thirty seconds. A
        /// missing field gives 0.
        /// </summary>
        private int _lefttime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lefttime
        {
            get { return _lefttime; }
            set { _lefttime = value; }
        }

        private int _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        /// <summary>
        /// The list is never null. Item rows keep wire order, and a push with no items decodes to
        /// an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IdNum> _item = new global::System.Collections.Generic.List<IdNum>();
        [global::ProtoBuf.ProtoMember(4, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IdNum> item
        {
            get { return _item; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
