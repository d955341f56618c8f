/*
 * Tells the client which helper was dismissed and gives the slot order that replaces the old one;
 * both fields are decoded by protobuf-net by field number.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to dismissing a helper: its id and the new helper slot order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"FireArmy")]
	[global::System.Serializable]
	public class FireArmy : global::ProtoBuf.IExtensible
	{
		public FireArmy() { }

		/// <summary>
		/// Left at 0 when the server omits the field, because 0 is the declared default and is
		/// never written.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Packed encoding writes all the ints as one length-delimited block. The getter's list is
		/// filled in wire order, and that order is the slot order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _masterList2 = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name = @"masterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> masterList2
		{
			get { return _masterList2; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
