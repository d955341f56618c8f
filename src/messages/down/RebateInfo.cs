/*
 * Declares a flat protobuf-net message of three int fields and one float, each optional with a
 * zero default, so any member equal to zero is left off the wire and reads back as zero;
 * unrecognised fields are stored in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RebateInfo")]
	public class RebateInfo : IExtensible
	{
		private int _id = 0;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		private int _num = 0;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="num", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int num
		{
			get
			{
				return this._num;
			}
			set
			{
				this._num = value;
			}
		}
		private int _currency = 0;
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="currency", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int currency
		{
			get
			{
				return this._currency;
			}
			set
			{
				this._currency = value;
			}
		}
		private float _proportion = 0f;
		/// <summary>
		/// FixedSize writes the float as four raw bytes instead of a varint, so every non-zero
		/// proportion takes five bytes with its tag, whatever its value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="proportion", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(0f)]
		public float proportion
		{
			get
			{
				return this._proportion;
			}
			set
			{
				this._proportion = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
