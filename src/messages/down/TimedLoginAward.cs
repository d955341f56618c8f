/*
 * Defines a protobuf-net message with fourteen optional numeric fields and one repeated UpdateItem
 * list under tags 1 to 15. Its first twelve tags match SignAward in name and type. Tags 13 to 15
 * carry pearl, starfish and glory as 64-bit values. Scalars are skipped on the wire at zero, the
 * list is get-only and filled in place, and unknown tags are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "TimedLoginAward")]
    public class TimedLoginAward : IExtensible
    {
        /// <summary>
        /// These fields are declared without updateItem, which sits at tag 5 on the wire between
        /// feiqian and honor; tag numbers come from the attributes only.
        /// </summary>
        private int _id;
        private int _status;
        private long _money;
        private long _feiqian;
        private int _honor;
        private int _roleLevel;
        private int _snum;
        private int _snumTongbao;
        private int _fbnum;
        private int _fbnumTongbao;
        private long _shell;
        private long _pearl;
        private long _starfish;
        private long _glory;

        /// <summary>
        /// Created once with the instance; callers and the serializer add to it, and a second
        /// decode into the same object appends rather than clears.
        /// </summary>
        private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();

        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Zero is the default and is never written, so a reader treats a missing status as 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// TwosComplement encodes negatives as ten-byte varints; for example, money of -1 costs
        /// eleven bytes with its tag, while 1 costs two.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "money", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = "feiqian", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        [ProtoMember(5, Name = "updateItem", DataFormat = DataFormat.Default)]
        public List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        [ProtoMember(6, IsRequired = false, Name = "honor", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = "roleLevel", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleLevel
        {
            get { return _roleLevel; }
            set { _roleLevel = value; }
        }

        /// <summary>
        /// The snum and fbnum counts are each paired with a matching Tongbao count under the next
        /// tag, 8 with 9 and 10 with 11.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = "snum", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snum
        {
            get { return _snum; }
            set { _snum = value; }
        }

        [ProtoMember(9, IsRequired = false, Name = "snumTongbao", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int snumTongbao
        {
            get { return _snumTongbao; }
            set { _snumTongbao = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = "fbnum", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnum
        {
            get { return _fbnum; }
            set { _fbnum = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = "fbnumTongbao", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fbnumTongbao
        {
            get { return _fbnumTongbao; }
            set { _fbnumTongbao = value; }
        }

        [ProtoMember(12, IsRequired = false, Name = "shell", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }

        /// <summary>
        /// Pearl, starfish and glory are long, while SignAward uses tags 13 and 14 for int vipLevel
        /// and vtb, so messages of the two types must not be decoded as each other.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = "pearl", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }

        [ProtoMember(14, IsRequired = false, Name = "starfish", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starfish
        {
            get { return this._starfish; }
            set { this._starfish = value; }
        }

        /// <summary>
        /// Glory at tag 15 has no counterpart in SignAward; a SignAward reader would keep such a
        /// value in its extension object.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = "glory", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long glory
        {
            get { return this._glory; }
            set { this._glory = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Returns the unknown-field store, creating it only when createIfMissing is true; with
        /// false it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
