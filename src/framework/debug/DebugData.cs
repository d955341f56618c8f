/*
 * Protobuf-net contract with two debug switches, useDebug and recordPacket, both false by default,
 * and four string constants. The IExtensible member keeps unknown fields across a read and a
 * rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace framework.debug
{
    [ProtoContract(Name = "DebugData")]
    [Serializable]
    public class DebugData : IExtensible
    {
        private IExtension extensionObject;

        public const string varpath = "debugVars";
        public const string recordpath = "recordPacket";
        public const string recordpath_param = "_param";
        public const string usepacket = "usepacket";
        /// <summary>
        /// Field numbers 1 and 2 fix the wire format and must stay the same for stored data to read
        /// back.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "useDebug", DataFormat = DataFormat.Default), DefaultValue(false)]
        public bool useDebug;
        [ProtoMember(2, IsRequired = false, Name = "recordPacket", DataFormat = DataFormat.Default), DefaultValue(false)]
        public bool recordPacket;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
