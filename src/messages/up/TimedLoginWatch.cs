/*
 * Encodes to an empty body because no members are declared; unknown tags read in are kept for
 * re-serialization.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TimedLoginWatch")]
	[global::System.Serializable]
	public class TimedLoginWatch : global::ProtoBuf.IExtensible
	{
		public TimedLoginWatch() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
