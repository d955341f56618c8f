/*
 * Defines the Hire message read and written by protobuf-net: an optional new CaptainInfo, three
 * signed 64-bit amounts (money, feiqian and tongbao) and a packed list of int ids. Scalars default
 * to 0 and are skipped when zero, the captain defaults to null and the list starts empty, so each
 * field is optional on the wire.
 */
using System.Collections.Generic;

#pragma warning disable CS1591
namespace messages.down
{

	[global::ProtoBuf.ProtoContract(Name = @"Hire")]
	[global::System.Serializable]
	public class Hire : global::ProtoBuf.IExtensible
	{
		public Hire() { }

		private messages.down.CaptainInfo _newCaptain = default(messages.down.CaptainInfo);
		/// <summary>
		/// Stays null when field 1 is absent, so a reader must test it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"newCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.CaptainInfo))]
		public messages.down.CaptainInfo newCaptain
		{
			get { return _newCaptain; }
			set { _newCaptain = value; }
		}

		private long _money = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}

		private long _feiqian = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}

		private long _tongbao = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}

		private readonly global::System.Collections.Generic.List<int> _pubid = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Uses the fully qualified MemberSerializationOptions because this file has no using
		/// ProtoBuf. Under field 5, ids 7 and 8 pack as 2A 02 07 08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name = @"pubid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> pubid
		{
			get { return _pubid; }
		}
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject when createIfMissing is true. Until then
		/// it is null and holds no unknown data.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
