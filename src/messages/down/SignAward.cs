/*
 * Defines a protobuf-net message with thirteen optional numeric fields and one repeated UpdateItem
 * list. It shares tags 1 to 11 and the long shell at tag 12 with TimedLoginAward. At tags 13 and
 * 14 it puts vipLevel and vtb, where TimedLoginAward has pearl and starfish. Every scalar is
 * skipped on the wire when it equals its zero default, the list is get-only and filled in place,
 * and unknown tags are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "SignAward")]
    public class SignAward : IExtensible
    {

        /// <summary>
        /// Field declaration order differs from tag order: updateItem is tag 5, between feiqian and
        /// honor, so tag numbers must be read from the attributes, not from position.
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
        private int _vipLevel;
        private int _vtb;

        /// <summary>
        /// Readonly and never null; a payload with no tag 5 entries leaves it empty.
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
        /// Once decoded, a status of 0 cannot be told apart from an absent status, since zero is
        /// never written.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Money is long, so amounts past 2147483647 are kept intact, whereas the int fields below
        /// hold at most that value.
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

        /// <summary>
        /// Each element is decoded as a nested message and appended here in wire order.
        /// </summary>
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

        /// <summary>
        /// Shell uses tag 12 with the same long type as in TimedLoginAward.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = "shell", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }

        /// <summary>
        /// Tags 13 and 14 here are ints, while TimedLoginAward uses the same numbers for long pearl
        /// and starfish. Bytes written by one type and decoded as the other therefore land in the
        /// wrong fields.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = "vipLevel", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }

        [ProtoMember(14, IsRequired = false, Name = "vtb", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vtb
        {
            get { return _vtb; }
            set { _vtb = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
