/*
 * A protobuf message named FirstRechargeUI that declares no fields; apart from stored unknown
 * fields, its serialized body is empty.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"FirstRechargeUI")]
	[global::System.Serializable]
	public class FirstRechargeUI : global::ProtoBuf.IExtensible
	{
		public FirstRechargeUI() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
