/*
 * Has no fields, so its encoded body is empty and only the message type carries meaning; unknown
 * fields still survive through IExtensible.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"Announcement")]
	[global::System.Serializable]
	public class Announcement : global::ProtoBuf.IExtensible
	{
		public Announcement() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
