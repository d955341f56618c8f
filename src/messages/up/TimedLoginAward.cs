/*
 * Field-less message: its protobuf body is always empty, apart from any unknown fields kept in
 * extensionObject.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TimedLoginAward")]
	[global::System.Serializable]
	public class TimedLoginAward : global::ProtoBuf.IExtensible
	{
		public TimedLoginAward() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
