/*
 * Carries the BuyDirect message for protobuf-net: a list of UpdateItem records, followed by
 * feiqian and tongbao as signed 64-bit varints on fields 2 and 3.
 */
using System.Collections.Generic;

#pragma warning disable CS1591
namespace messages.down
{

	[global::ProtoBuf.ProtoContract(Name = @"BuyDirect")]
	[global::System.Serializable]
	public class BuyDirect : global::ProtoBuf.IExtensible
	{
		public BuyDirect() { }

		private readonly global::System.Collections.Generic.List<messages.down.UpdateItem> _updateItem = new global::System.Collections.Generic.List<messages.down.UpdateItem>();
		/// <summary>
		/// Each UpdateItem is its own embedded record on field 1. An empty list puts nothing on the
		/// wire, and the receiver's list stays empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<messages.down.UpdateItem> updateItem
		{
			get { return _updateItem; }
		}

		private long _feiqian = default(long);
		/// <summary>
		/// Here feiqian is field 2, not field 1 as in AutoRefreshPub. Numbers are set per message,
		/// so the same name can sit on different tags.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}

		private long _tongbao = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
#pragma warning restore CS1591
