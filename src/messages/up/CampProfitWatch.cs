/*
 * Asks for one page of results for a camp on a given day, sending campid, pagenum and day as
 * optional protobuf-net fields 1 to 3. Each int is left out when 0, so a request for camp 0, page
 * 0 and today encodes to an empty body.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"CampProfitWatch")]
	[global::System.Serializable]
	public class CampProfitWatch : global::ProtoBuf.IExtensible
	{
		public CampProfitWatch() { }

		private int _campid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}

		private int _pagenum = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pagenum
		{
			get { return _pagenum; }
			set { _pagenum = value; }
		}

		/// <summary>
		/// 0 asks for today.
		/// </summary>
		private int _day = default(int);
		/// <summary>
		/// Because 0 is also the default, leaving day unset and asking for today send the same
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int day
		{
			get { return _day; }
			set { _day = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
