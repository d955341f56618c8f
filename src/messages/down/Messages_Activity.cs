/*
 * Declares two small protobuf-net messages: EventEnd, which holds a single int id, and Rob, which
 * holds a bool flag and an int id. In both, a field equal to its default (0 or false) is not
 * written. A receiver therefore cannot tell an explicit zero or false from an absent field. Each
 * type keeps unrecognized fields in its own lazily created extension object.
 */
using ProtoBuf;
using System.ComponentModel;
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventEnd")]
    public class EventEnd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1, a varint. For example, 300 takes two bytes, while any negative id takes ten
        /// because it is sign-extended to 64 bits.
        /// </summary>
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Rob")]
    public class Rob : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// isRobbed uses tag 1 here and id uses tag 2. The tag number, not the declaration order,
        /// ties each property to its wire field, so renumbering breaks compatibility with the peer.
        /// </summary>
        private bool _isRobbed = default(bool);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isRobbed", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool isRobbed
        {
            get
            {
                return _isRobbed;
            }
            set
            {
                _isRobbed = value;
            }
        }
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Left null until protobuf-net needs it, for example when a read meets a field that Rob
        /// does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
