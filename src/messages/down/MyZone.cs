/*
 * Wraps a single Zone reference as field 1 of a protobuf-net message; a null zone is omitted on
 * write and stays null when the field is absent on read, and unknown fields go to the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MyZone")]
	public class MyZone : IExtensible
	{
		private Zone _zone;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="zone", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Zone zone
		{
			get
			{
				return this._zone;
			}
			set
			{
				this._zone = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
