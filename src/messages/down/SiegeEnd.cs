/*
 * Bundles a SiegeEnd message: an int result, a city id, an opened flag, an optional Pirate
 * sub-message, and three repeated lists of RankInfo, YuanyangCity and UpdateItem entries under
 * tags 5 to 7. Pirate and RankInfo are nested contracts. Each is encoded as a length-delimited
 * sub-message with its own tag numbering and its own unknown-field store. On decoding, absent
 * scalars keep their defaults, an absent Pirate stays null, and the lists receive only the
 * elements present.
 */
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SiegeEnd")]
    public partial class SiegeEnd : global::ProtoBuf.IExtensible
    {
        public SiegeEnd()
        {
        }
        
        /// <summary>
        /// win is an int, not a bool, and this class does not define its values. 0 is the default
        /// and is omitted when encoded.
        /// </summary>
        private int _win = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }
        private int _cityid = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        /// <summary>
        /// True is written as one varint byte; false and an absent tag 3 decode alike.
        /// </summary>
        private bool _isOpened = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isOpened", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isOpened
        {
            get { return _isOpened; }
            set { _isOpened = value; }
        }
        /// <summary>
        /// Null by default, so it is written only when assigned and is null after decoding unless
        /// tag 4 appeared. Callers check it before reading id or isKilled.
        /// </summary>
        private SiegeEnd.Pirate _updatePirate = default(SiegeEnd.Pirate);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"updatePirate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SiegeEnd.Pirate))]
        public SiegeEnd.Pirate updatePirate
        {
            get { return _updatePirate; }
            set { _updatePirate = value; }
        }
        /// <summary>
        /// A get-only list created with the object. Merging a second payload into the same instance
        /// appends rows after the existing ones instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SiegeEnd.RankInfo> _ranklist = new global::System.Collections.Generic.List<SiegeEnd.RankInfo>();
        [global::ProtoBuf.ProtoMember(5, Name = @"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SiegeEnd.RankInfo> ranklist
        {
            get { return _ranklist; }
        }

        /// <summary>
        /// Each YuanyangCity element, like each UpdateItem under tag 7, is written as its own entry
        /// under its tag; an empty list adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<YuanyangCity> _updateCity = new global::System.Collections.Generic.List<YuanyangCity>();
        [global::ProtoBuf.ProtoMember(6, Name = @"updateCity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<YuanyangCity> updateCity
        {
            get { return _updateCity; }
        }

        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(7, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Supplies the unknown-field store, creating it only on request, so undeclared tags
        /// survive a decode and re-encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
          [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Pirate")]
          public partial class Pirate : global::ProtoBuf.IExtensible
          {
            /// <summary>
            /// Pirate is the sub-message carried in tag 4 of SiegeEnd, with tags 1 to 3 counted
            /// afresh inside it.
            /// </summary>
            public Pirate() {}
            
            private int _id = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
              get { return _id; }
              set { _id = value; }
            }
            /// <summary>
            /// Written only when true; false and a missing tag 2 decode the same way.
            /// </summary>
            private bool _isKilled = default(bool);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isKilled", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isKilled
            {
              get { return _isKilled; }
              set { _isKilled = value; }
            }
            /// <summary>
            /// A varint count. Zero is omitted, and a negative value would take ten bytes.
            /// </summary>
            private int _winPeople = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"winPeople", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int winPeople
            {
              get { return _winPeople; }
              set { _winPeople = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
         }
        
  
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankInfo")]
            public partial class RankInfo : global::ProtoBuf.IExtensible
            {
            /// <summary>
            /// RankInfo is the row type for the tag 5 list. Its tags end with titleId at 6, while
            /// GovernorUI.RankInfo uses 6 for max and 7 for titleId, so rows of one cannot be
            /// decoded with the other's class.
            /// </summary>
            public RankInfo() {}
            
            private int _rank = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rank
            {
              get { return _rank; }
              set { _rank = value; }
            }
            private string _rolename = string.Empty;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rolename
            {
              get { return _rolename; }
              set { _rolename = value; }
            }
            private string _server = string.Empty;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string server
            {
              get { return _server; }
              set { _server = value; }
            }
            private string _plat = string.Empty;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string plat
            {
              get { return _plat; }
              set { _plat = value; }
            }
            /// <summary>
            /// An int varint. 0 is omitted, so a row with num 0 and a row without num decode alike.
            /// </summary>
            private int _num = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num
            {
              get { return _num; }
              set { _num = value; }
            }
            private int _titleId = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int titleId
            {
              get { return _titleId; }
              set { _titleId = value; }
            }
            /// <summary>
            /// Each row holds its own unknown-field store, separate from the outer message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
         }
        
}
}
