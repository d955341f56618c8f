/*
 * protobuf-net message contracts for registration data. RegVo holds six optional string fields,
 * numbered 1 to 6, that describe one registration. RegList carries a repeated list of RegVo plus
 * one optional RegVo. Both classes implement IExtensible, so fields without a matching member are
 * kept in extensionObject when read.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace scene.main.signin {

    [global::ProtoBuf.ProtoContract(Name = @"RegVo")]
    [global::System.Serializable]
    public partial class RegVo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Storage that protobuf-net uses for unknown fields; it is reached only through
        /// GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Starts as the empty string, so a message that leaves this field out reads back as ""
        /// rather than null.
        /// </summary>
        private string _username = string.Empty;
        /// <summary>
        /// Field number 1 is the key on the wire; renumbering breaks compatibility with data that
        /// is already encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _account = string.Empty;
        /// <summary>
        /// The DefaultValue of "" tells protobuf-net to skip writing this field while it still
        /// equals the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string account
        {
            get { return _account; }
            set { _account = value; }
        }

        private string _plat = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string plat
        {
            get { return _plat; }
            set { _plat = value; }
        }

        private string _serverid = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"serverid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string serverid
        {
            get { return _serverid; }
            set { _serverid = value; }
        }

        private string _accountPlat = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"accountPlat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string accountPlat
        {
            get { return _accountPlat; }
            set { _accountPlat = value; }
        }

        private string _accountInfo = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"accountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string accountInfo
        {
            get { return _accountInfo; }
            set { _accountInfo = value; }
        }
        /// <summary>
        /// Explicit interface implementation; protobuf-net calls it to store or fetch unknown
        /// fields, creating the holder only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::ProtoBuf.ProtoContract(Name = @"RegList")]
    [global::System.Serializable]
    public partial class RegList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Read-only and created up front, so protobuf-net adds decoded entries to this existing
        /// list instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RegVo> _roleList = new global::System.Collections.Generic.List<RegVo>();
        /// <summary>
        /// A repeated field; an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"roleList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RegVo> roleList
        {
            get { return _roleList; }
        }

        /// <summary>
        /// Null by default, so a message without field 2 leaves dReg null and callers must check
        /// it.
        /// </summary>
        private RegVo _dReg = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dReg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(RegVo))]
        public RegVo dReg
        {
            get { return _dReg; }
            set { _dReg = value; }
        }

        /// <summary>
        /// Same unknown-field hook as in RegVo, with separate storage per instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
