/*
 * Same wire shape as UseCaptainExp under its own contract name: one repeated IdNum field at tag 1
 * and an extension hook for unknown tags.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"UseShipExp")]
	[global::System.Serializable]
	public class UseShipExp : global::ProtoBuf.IExtensible
	{
		public UseShipExp() { }

		/// <summary>
		/// Experience cards used up: stock id and count.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::messages.up.IdNum> _stocklist = new global::System.Collections.Generic.List<global::messages.up.IdNum>();
		/// <summary>
		/// Read-only property over a readonly list; decoding appends to it, so it starts empty and
		/// is never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"stocklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::messages.up.IdNum> stocklist
		{
			get { return _stocklist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
