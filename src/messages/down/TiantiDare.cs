/*
 * Holds the TiantiDare protobuf message: three int fields, a repeated UpdateItem list and two
 * 64-bit fields, serialized by protobuf-net from the attributes alone. Fields 1 to 3 share their
 * names with TiantiUI's fields 12 to 14 but use different numbers. So the two messages are not
 * byte-compatible for those members, and values must be copied by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
    [Serializable, ProtoContract(Name = @"TiantiDare")]
    public class TiantiDare : IExtensible
    {

        private int _freeTiantinum;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"freeTiantinum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int freeTiantinum
        {
            get { return _freeTiantinum; }
            set { _freeTiantinum = value; }
        }

        private int _tiantiCardnum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tiantiCardnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tiantiCardnum
        {
            get { return _tiantiCardnum; }
            set { _tiantiCardnum = value; }
        }
        /// <summary>
        /// tiantiTongbao is a 32-bit int while tongbao below is a long. A value past int range fits
        /// only the latter.
        /// </summary>
        private int _tiantiTongbao;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tiantiTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tiantiTongbao
        {
            get { return _tiantiTongbao; }
            set { _tiantiTongbao = value; }
        }
        /// <summary>
        /// Repeated field 4 sits between scalar fields. Only its number matters on the wire, not
        /// its place in the class. The get-only list is never null and gets entries appended on
        /// read.
        /// </summary>
        private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(4, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        private long _feiqian;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }
        private long _tongbao;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }
        /// <summary>
        /// Keeps fields this class doesn't declare, so they survive a read followed by a write. The
        /// store is created on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
