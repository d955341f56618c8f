/*
 * Defines the Fire message for protobuf-net. Its single declared field is an optional UpdateShip
 * on field 1, which stays null when absent, and its extension object keeps undeclared fields for
 * re-serialization.
 */
#pragma warning disable CS1591
namespace messages.down
{
	[global::ProtoBuf.ProtoContract(Name = @"Fire")]
	[global::System.Serializable]
	public class Fire : global::ProtoBuf.IExtensible
	{
		public Fire() { }

		private messages.down.UpdateShip _updateShip = default(messages.down.UpdateShip);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
