/*
 * Wraps one TaskUpdate as field 1 of a protobuf-net message; when data is null the field is not
 * written, and an absent field on read leaves data null, so callers must check it before use.
 * Unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TaskUpdateYY")]
	public class TaskUpdateYY : IExtensible
	{
		private TaskUpdate _data;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="data", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TaskUpdate data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
