using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to PurchaseGuaimao.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PurchaseGuaimao")]
	[global::System.Serializable]
	public class PurchaseGuaimao : global::ProtoBuf.IExtensible
	{
		public PurchaseGuaimao() { }

		/// <summary>
		/// Order payload handed as it is to the payment channel's Pay or Consume call.
		/// </summary>
		private string _msg = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
