/*
 * Declares no fields, so its encoding is empty unless extensionObject holds tags kept from an
 * earlier decode.
 */
using System;
using ProtoBuf;

namespace messages.down
{
	[Serializable, ProtoContract(Name = @"DiaobaoStop")]
	public class DiaobaoStop : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
