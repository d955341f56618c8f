/*
 * A protobuf message named GetDayWuzi that declares no fields, so its serialized body holds
 * nothing except stored unknown fields.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"GetDayWuzi")]
	[global::System.Serializable]
	public class GetDayWuzi : global::ProtoBuf.IExtensible
	{
		public GetDayWuzi() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
