/*
 * Pairs an int id under tag 1 with a long money amount under tag 2, both optional, and keeps any
 * undeclared tags in a store created on demand.
 */
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Siege")]
    public partial class Siege : global::ProtoBuf.IExtensible
    {
        public Siege()
        {
        }
        
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// A long rather than an int, so the varint can run to ten bytes; a value of 0 is not
        /// written and reads back as 0.
        /// </summary>
        private long _money = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
