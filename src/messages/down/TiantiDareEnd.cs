/*
 * Holds the TiantiDareEnd protobuf message: an int win, a repeated UpdateItem list and six ints
 * (point, rank, dan, addPoint, prevPoint, oldRank), all encoded by protobuf-net as declared. The
 * class only stores values and does no arithmetic, so any relation among point, prevPoint and
 * addPoint is not checked here. Absent ints read back as 0 and the list stays empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
    [Serializable, ProtoContract(Name = @"TiantiDareEnd")]
    public class TiantiDareEnd : IExtensible
    {

        private int _win;

        /// <summary>
        /// win is an int, not a bool. Its default 0 is omitted on write, so only non-zero values
        /// take bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }

        /// <summary>
        /// Field 2 repeats UpdateItem messages. The readonly list is built with the object, and
        /// protobuf-net appends to it on read.
        /// </summary>
        private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }
        private int _point;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }
        private int _rank;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _dan;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int dan
        {
            get { return _dan; }
            set { _dan = value; }
        }
        private int _addPoint;
        /// <summary>
        /// If addPoint is negative, the TwosComplement varint spends ten bytes on it. Switching to
        /// ZigZag would shorten that but would change the wire format for both sides.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"addPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int addPoint
        {
            get { return _addPoint; }
            set { _addPoint = value; }
        }
        private int _prevPoint;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"prevPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int prevPoint
        {
            get { return _prevPoint; }
            set { _prevPoint = value; }
        }
        private int _oldRank;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"oldRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int oldRank
        {
            get { return _oldRank; }
            set { _oldRank = value; }
        }
        /// <summary>
        /// Unknown fields are held here and rewritten on serialization. The store stays null until
        /// first needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
