/*
 * Holds the TitleUI protobuf message and its nested RankInfo entry type. The outer message has an
 * id, a UserBrief owner, an int num, a repeated TaskInfo list and a repeated RankInfo list. Each
 * RankInfo is its own length-prefixed sub-message with three strings and four numbers.
 * protobuf-net builds RankInfo objects through the nested contract while filling ranklist, and
 * each level keeps its own store for unknown fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
    [Serializable, ProtoContract(Name = @"TitleUI")]
    public class TitleUI : IExtensible
    {

        private int _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private UserBrief _owner;
        /// <summary>
        /// owner is null when the field is absent, and a null owner is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"owner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public UserBrief owner
        {
            get { return _owner; }
            set { _owner = value; }
        }
        private int _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// titleTask and ranklist are get-only and never null. protobuf-net appends one entry per
        /// tag it reads, in wire order.
        /// </summary>
        private readonly List<TaskInfo> _titleTask = new List<TaskInfo>();
        [global::ProtoBuf.ProtoMember(4, Name = @"titleTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TaskInfo> titleTask
        {
            get { return _titleTask; }
        }

        private readonly List<RankInfo> _ranklist = new List<RankInfo>();
        [global::ProtoBuf.ProtoMember(5, Name = @"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RankInfo> ranklist
        {
            get { return _ranklist; }
        }

        /// <summary>
        /// Extension store for the outer message only. Unknown fields inside a RankInfo go to that
        /// entry's own store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested inside TitleUI, so outside code names it TitleUI.RankInfo. Its contract name is
        /// the bare RankInfo.
        /// </summary>
        [Serializable, ProtoContract(Name = @"RankInfo")]
        public class RankInfo : IExtensible
        {

            private int _rank;

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            /// <summary>
            /// Strings are UTF-8 and length-delimited. They start as empty rather than null. With
            /// DefaultValue "", an empty string is not written, and a read without the field leaves
            /// it empty.
            /// </summary>
            private string _rolename = string.Empty;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string rolename
            {
                get { return _rolename; }
                set { _rolename = value; }
            }
            private string _server = string.Empty;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string server
            {
                get { return _server; }
                set { _server = value; }
            }
            private string _plat = string.Empty;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string plat
            {
                get { return _plat; }
                set { _plat = value; }
            }
            private int _titleId;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int titleId
            {
                get { return _titleId; }
                set { _titleId = value; }
            }
            private long _ts;
            /// <summary>
            /// ts is a 64-bit varint, the only long in RankInfo.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(long))]
            public long ts
            {
                get { return _ts; }
                set { _ts = value; }
            }
            private int _num;
            /// <summary>
            /// num and max are separate ints. Any relation between them is not enforced here.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int num
            {
                get { return _num; }
                set { _num = value; }
            }
            private int _max;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int max
            {
                get { return _max; }
                set { _max = value; }
            }
            /// <summary>
            /// RankInfo has its own extension field, separate from the outer message's, so unknown
            /// fields in an entry stay with that entry.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }
}
