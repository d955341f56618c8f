/*
 * Sends a captain id, a kungfu id and a tab number as optional protobuf-net fields 1 to 3. Each is
 * an int that is dropped from the message when 0, so the server reads any missing one as 0.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"Annul")]
	[global::System.Serializable]
	public class Annul : global::ProtoBuf.IExtensible
	{
		public Annul() { }

		/// <summary>
		/// captainid and kungfuid are independent fields; nothing in this type ties one to the
		/// other.
		/// </summary>
		private int _captainid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"captainid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int captainid
		{
			get { return _captainid; }
			set { _captainid = value; }
		}

		private int _kungfuid = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"kungfuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int kungfuid
		{
			get { return _kungfuid; }
			set { _kungfuid = value; }
		}

		/// <summary>
		/// Skill tab the captain panel shows (CaptainModel.skillTab).
		/// </summary>
		private int _tab = default(int);
		/// <summary>
		/// A tab of 0 is not sent, so the receiver cannot tell it apart from a tab that was left
		/// unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int tab
		{
			get { return _tab; }
			set { _tab = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
