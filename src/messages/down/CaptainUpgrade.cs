/*
 * Defines CaptainUpgrade for protobuf-net: an optional CaptainInfo, feiqian and tongbao as 64-bit
 * varints, and an optional UpdateShip on fields 1 to 4. The layout is the same as CaptainExcite,
 * so identical values give identical bytes for both. The contract name is not written into the
 * payload.
 */
#pragma warning disable CS1591
namespace messages.down
{
	[global::ProtoBuf.ProtoContract(Name = @"CaptainUpgrade")]
	[global::System.Serializable]
	public class CaptainUpgrade : global::ProtoBuf.IExtensible
	{
		public CaptainUpgrade() { }

		private messages.down.CaptainInfo _updateCaptain = default(messages.down.CaptainInfo);
		/// <summary>
		/// Stays null unless field 1 arrives, so callers must check it before reading captain data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.CaptainInfo))]
		public messages.down.CaptainInfo updateCaptain
		{
			get { return _updateCaptain; }
			set { _updateCaptain = value; }
		}

		private long _feiqian = default(long);
		/// <summary>
		/// Zero is the declared default and is not sent, so a zero and a missing feiqian both read
		/// back as 0.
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

		private messages.down.UpdateShip _updateShip = default(messages.down.UpdateShip);
		/// <summary>
		/// A null UpdateShip is omitted. When one is present it goes out under tag 22, which is
		/// field 4 with the length-delimited wire type.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.UpdateShip))]
		public messages.down.UpdateShip updateShip
		{
			get { return _updateShip; }
			set { _updateShip = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
