using System;
using ProtoBuf;

namespace messages.down
{
	/// <summary>
	/// An empty message; receiving it is the whole content.
	/// </summary>
	[Serializable, ProtoContract(Name = @"RobQuickYY")]
	public class RobQuickYY : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
