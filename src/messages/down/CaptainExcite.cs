/*
 * Holds the CaptainExcite message for protobuf-net: an optional CaptainInfo, feiqian and tongbao
 * as signed 64-bit varints, and an optional UpdateShip. Its fields and field numbers match
 * CaptainUpgrade, but the two remain separate contracts with their own names.
 */
using ProtoBuf;

#pragma warning disable CS1591
namespace messages.down
{
	[global::ProtoBuf.ProtoContract(Name = @"CaptainExcite")]
	[global::System.Serializable]
	public class CaptainExcite : global::ProtoBuf.IExtensible
	{
		public CaptainExcite() { }

		private messages.down.CaptainInfo _updateCaptain = default(messages.down.CaptainInfo);
		/// <summary>
		/// When set, it is written as an embedded record under tag 0A. It is left null when field 1
		/// is absent from the input.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.CaptainInfo))]
		public messages.down.CaptainInfo updateCaptain
		{
			get { return _updateCaptain; }
			set { _updateCaptain = value; }
		}

		private long _feiqian = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}

		private long _tongbao = default(long);
		/// <summary>
		/// A negative tongbao costs ten bytes on the wire because TwosComplement sign-extends it.
		/// Zero is omitted and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}

		private messages.down.UpdateShip _updateShip = default(messages.down.UpdateShip);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.UpdateShip))]
		public messages.down.UpdateShip updateShip
		{
			get { return _updateShip; }
			set { _updateShip = value; }
		}
		/// <summary>
		/// Null until the serializer meets a field number this contract does not list. The library
		/// then creates it to hold that data.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
