/*
 * Wraps the list of notice lines the server sends, so that protobuf-net can decode them as one
 * message.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// The mercenary notice lines, in the server's order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"GetArmyText")]
	[global::System.Serializable]
	public class GetArmyText : global::ProtoBuf.IExtensible
	{
		public GetArmyText() { }

		/// <summary>
		/// Filled in place during decoding in wire order, so index 0 is the first line the server
		/// sent. An empty list means no lines were sent, and the list is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Fsa> _text = new global::System.Collections.Generic.List<Fsa>();
		[global::ProtoBuf.ProtoMember(1, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Fsa> text
		{
			get { return _text; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
