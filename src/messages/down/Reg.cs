/*
 * Declares the protobuf-net message contract Reg with no fields, keeping only extension storage
 * for unknown data.
 */
using System;
using ProtoBuf;

namespace messages.down
{
	[Serializable, ProtoContract(Name=@"Reg")]
	public class Reg : IExtensible
	{
		private IExtension extensionObject;

		public Reg () {}
		

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
