/*
 * Declares the protobuf-net message contract HeartBeat with no fields, keeping only extension
 * storage for unrecognized data.
 */
using System;
using ProtoBuf;

namespace messages.down
{
	[Serializable, ProtoContract(Name=@"HeartBeat")]
	public class HeartBeat : IExtensible
	{
		private IExtension extensionObject;

		public HeartBeat () {}
		

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
