/*
 * Declares four protobuf-net messages: Equip, Unequip, EquipAll and UnequipAll. Each carries a
 * ShipDetail under tag 1 plus a list of UpdateItem entries. Unequip adds a single int idleCaptain,
 * and the two All variants add a packed int list, idleCaptainlist. updateItem is tag 2 in Equip
 * and EquipAll but tag 3 in the other two, while idleCaptainlist is tag 3 in EquipAll and tag 2 in
 * UnequipAll. Every updateShip is null when not sent.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace messages.down
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equip")]
    public class Equip : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Typed ShipDetail here, while the messages in Messages_upMoney use UpdateShip for a
        /// property with the same name.
        /// </summary>
        private ShipDetail _updateShip = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ShipDetail updateShip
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

        /// <summary>
        /// Getter-only: callers append to the existing list, and the reader adds one UpdateItem per
        /// field 2 entry. Merging a second payload into the same object appends to the items
        /// already there.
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Unequip")]
    public class Unequip : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same tag and type as in Equip. A null value means field 1 was not sent.
        /// </summary>
        private ShipDetail _updateShip = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ShipDetail updateShip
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

        /// <summary>
        /// A single int on tag 2. Zero is not written, so a receiver cannot distinguish a zero
        /// idleCaptain from none being sent.
        /// </summary>
        private int _idleCaptain = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idleCaptain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int idleCaptain
        {
            get
            {
                return _idleCaptain;
            }
            set
            {
                _idleCaptain = value;
            }
        }

        /// <summary>
        /// Tag 3 in this type, since idleCaptain takes tag 2.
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipAll")]
    public class EquipAll : global::ProtoBuf.IExtensible
    {
        private ShipDetail _updateShip = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ShipDetail updateShip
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

        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get
            {
                return _updateItem;
            }
        }

        /// <summary>
        /// Packed under tag 3. For example, [7, 8] goes out as key 0x1A, length 2, then bytes 7 and
        /// 8. An empty list emits nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _idleCaptainlist = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"idleCaptainlist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> idleCaptainlist
        {
            get
            {
                return _idleCaptainlist;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UnequipAll")]
    public class UnequipAll : global::ProtoBuf.IExtensible
    {
        private ShipDetail _updateShip = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ShipDetail updateShip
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

        /// <summary>
        /// Tag 2 here, against tag 3 in EquipAll, so the packed block starts with key byte 0x12
        /// rather than 0x1A.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _idleCaptainlist = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"idleCaptainlist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> idleCaptainlist
        {
            get
            {
                return _idleCaptainlist;
            }
        }

        /// <summary>
        /// Tag 3, after the packed list. A reader matches entries by tag, so the two repeated
        /// fields never mix.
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
        /// Created on demand to hold undeclared fields, the same as in the other three types in
        /// this file.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
