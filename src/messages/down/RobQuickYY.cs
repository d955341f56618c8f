using System;
using ProtoBuf;

namespace messages.down
{
	/// <summary>
	/// The server's reply is empty; receiving it is the whole content. The client's request
	/// carries the id of the quick battle (FightProxy.RobQuickYY).
	/// </summary>
	[Serializable, ProtoContract(Name = @"RobQuickYY")]
	public class RobQuickYY : IExtensible
	{
		private int _id = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
