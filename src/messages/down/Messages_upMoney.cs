/*
 * Declares two protobuf-net messages, Annul and UpKungfu. Each carries an optional CaptainInfo, an
 * optional UpdateShip and a list of UpdateItem entries, and UpKungfu also carries a long money
 * value. The same property names sit on different tags in the two types: updateItem is tag 3 in
 * Annul but tag 2 in UpKungfu. Code that builds or parses them by tag therefore cannot share
 * numbers. Reference fields stay null when absent, and lists stay empty.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Annul")]
    public class Annul : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared first but uses tag 3. The tag number, not the position, decides which wire
        /// field it reads and writes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(3, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get
            {
                return _updateItem;
            }
        }
        /// <summary>
        /// Null unless the sender included field 1. It is written only when set, so a consumer has
        /// to check for null before applying it.
        /// </summary>
        private CaptainInfo _updateCaptain = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public CaptainInfo updateCaptain
        {
            get
            {
                return _updateCaptain;
            }
            set
            {
                _updateCaptain = value;
            }
        }
        /// <summary>
        /// Tag 2. It is null when not sent, independently of updateCaptain.
        /// </summary>
        private UpdateShip _updateShip = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public UpdateShip updateShip
        {
            get
            {
                return _updateShip;
            }
            set
            {
                _updateShip = value;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpKungfu")]
    public class UpKungfu : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 2 here, one lower than in Annul. The list is filled by Add during a read and cannot
        /// be replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get
            {
                return _updateItem;
            }
        }

        private CaptainInfo _updateCaptain = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public CaptainInfo updateCaptain
        {
            get
            {
                return _updateCaptain;
            }
            set
            {
                _updateCaptain = value;
            }
        }
        /// <summary>
        /// A 64-bit varint. Values up to 127 take one byte, and any negative value takes the full
        /// ten. Zero is not written, so an absent field and a zero value look the same.
        /// </summary>
        private long _money = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long money
        {
            get
            {
                return _money;
            }
            set
            {
                _money = value;
            }
        }
        /// <summary>
        /// Tag 4 here, against tag 2 in Annul.
        /// </summary>
        private UpdateShip _updateShip = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public UpdateShip updateShip
        {
            get
            {
                return _updateShip;
            }
            set
            {
                _updateShip = value;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
