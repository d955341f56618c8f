/*
 * Declares a protobuf-net contract with no members of its own, so an instance encodes as an empty
 * body.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"LeaveRoad")]
	[global::System.Serializable]
	public class LeaveRoad : global::ProtoBuf.IExtensible
	{
		public LeaveRoad() { }

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The explicit implementation keeps the extension hook off the class's public surface.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
