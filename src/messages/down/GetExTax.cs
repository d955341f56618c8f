/*
 * Carries a city id, a 64-bit money amount and two int status values under tags 1 to 4. All are
 * optional, so zeros are omitted when encoded and read back as zero when the tag is absent.
 */
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetExTax")]
    public partial class GetExTax : global::ProtoBuf.IExtensible
    {
        public GetExTax()
        {
        }
        
        private int _cityid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        /// <summary>
        /// Stored as a long so amounts above int.MaxValue, for example 3000000000, still fit; the
        /// varint grows to at most ten bytes.
        /// </summary>
        private long _money = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// exStat and exLefttime use tags 3 and 4 here, while GovernorUI carries fields with the
        /// same names under tags 12 and 13; the names match but the wire numbers do not.
        /// </summary>
        private int _exStat = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"exStat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exStat
        {
            get { return _exStat; }
            set { _exStat = value; }
        }
        private int _exLefttime = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"exLefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exLefttime
        {
            get { return _exLefttime; }
            set { _exLefttime = value; }
        }
        /// <summary>
        /// Unknown-field store, created only when the library requests it, so unlisted tags are
        /// kept through a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
