using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to buying trade licences. No field is read by name: SnumAddModel and PlayerProxy hand the
	/// message to PlayerProxy.UpdateAssets as it is.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ExAddSnum")]
	[global::System.Serializable]
	public class ExAddSnum : global::ProtoBuf.IExtensible
	{
		public ExAddSnum() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
