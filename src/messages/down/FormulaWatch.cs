/*
 * Defines a protobuf-net ranking message. The outer type holds only a repeated list of nested
 * RankInfo entries under tag 1, and each RankInfo carries five integers and two strings under tags
 * 1 to 7. The list is get-only, so the serializer builds each RankInfo and adds it to the existing
 * list in wire order. Both levels keep unknown tags in their own extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "FormulaWatch")]
    public class FormulaWatch : IExtensible
    {

        /// <summary>
        /// One ranking row; every field is optional and is left off the wire while it holds its
        /// default, so a reader sees 0 or an empty string for anything not sent.
        /// </summary>
        [Serializable]
        [ProtoContract(Name = "RankInfo")]
        public class RankInfo : IExtensible
        {
            private int _id;
            private int _goodsid;
            /// <summary>
            /// Initialized to the empty string to match the DefaultValue attribute, so an unsent
            /// name reads back as empty rather than null.
            /// </summary>
            private string _server = string.Empty;
            private string _rolename = string.Empty;
            private int _num;
            private int _rank;
            private int _titleId;

            /// <summary>
            /// TwosComplement writes a plain varint: a value such as 5 takes one byte, but any
            /// negative value takes ten.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            [ProtoMember(2, IsRequired = false, Name = "goodsid", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int goodsid
            {
                get { return _goodsid; }
                set { _goodsid = value; }
            }

            [ProtoMember(3, IsRequired = false, Name = "server", DataFormat = DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string server
            {
                get { return _server; }
                set { _server = value; }
            }

            [ProtoMember(4, IsRequired = false, Name = "rolename", DataFormat = DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rolename
            {
                get { return _rolename; }
                set { _rolename = value; }
            }

            [ProtoMember(5, IsRequired = false, Name = "num", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num
            {
                get { return _num; }
                set { _num = value; }
            }

            [ProtoMember(6, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            [ProtoMember(7, IsRequired = false, Name = "titleId", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int titleId
            {
                get { return _titleId; }
                set { _titleId = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Entries keep the order they had on the wire; nothing here sorts them by rank.
        /// </summary>
        private readonly List<RankInfo> _ranklist = new List<RankInfo>();

        [ProtoMember(1, Name = "ranklist", DataFormat = DataFormat.Default)]
        public List<RankInfo> ranklist
        {
            get { return _ranklist; }
        }

        /// <summary>
        /// Extension data for the outer message is stored apart from that of each RankInfo.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
