/*
 * Carries an id and num pair, used as the element type of the stocklist fields in HireNpcArmy and
 * JewelCombo.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"IdNum")]
	[global::System.Serializable]
	public class IdNum : global::ProtoBuf.IExtensible
	{
		public IdNum() { }

		/// <summary>
		/// A stock id (UpdateItem.stockId) in material lists; BuyDirect puts an item sn here.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _num = default(int);
		/// <summary>
		/// Example: id 5 with num 3 encodes as bytes 08 05 10 03, where each key is the tag times 8
		/// plus wire type 0. A num of 0 is left out and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
