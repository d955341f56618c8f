/*
 * Declares no fields, so serializing it yields zero bytes unless unknown fields were read into
 * extensionObject earlier.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TimedStarfishWatch")]
	[global::System.Serializable]
	public class TimedStarfishWatch : global::ProtoBuf.IExtensible
	{
		public TimedStarfishWatch() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
