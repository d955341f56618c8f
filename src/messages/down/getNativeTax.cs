/*
 * Carries a city id, a 64-bit money amount and two int status values under tags 1 to 4. The layout
 * matches GetExTax, but nativeStat and nativeLefttime occupy the last two tags. Unset scalars are
 * omitted when written and read back as zero.
 */
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetNativeTax")]
    public partial class GetNativeTax : global::ProtoBuf.IExtensible
    {
        public GetNativeTax()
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
        /// Tag 2 as a long varint. For example, 200 is written as the key 0x10 followed by C8 01,
        /// three bytes in all.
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
        /// These two fields sit at tags 3 and 4 here but at 9 and 10 in GovernorUI; the same name
        /// does not mean the same number.
        /// </summary>
        private int _nativeStat = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nativeStat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nativeStat
        {
            get { return _nativeStat; }
            set { _nativeStat = value; }
        }
        private int _nativeLefttime = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nativeLefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nativeLefttime
        {
            get { return _nativeLefttime; }
            set { _nativeLefttime = value; }
        }
        /// <summary>
        /// Unknown-field store, created only when the library asks for it, so unlisted tags are
        /// kept through a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
