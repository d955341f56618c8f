/*
 * Declares an empty protobuf-net contract; no fields are written, so sending it conveys the action
 * by type alone.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"LevelTaskSubmit")]
	[global::System.Serializable]
	public class LevelTaskSubmit : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net uses this public parameterless constructor to create instances when
		/// reading.
		/// </summary>
		public LevelTaskSubmit() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
