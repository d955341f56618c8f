/*
 * A protobuf-net contract with three optional varints: snum and snumTongbao as ints under tags 1
 * and 2, and tongbao as a long under tag 3. Each is skipped when zero, so an absent field and a
 * zero value read the same.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to buying trade licences. SnumAddModel hands the message to PlayerProxy.UpdateAssets,
	/// which reads snum, snumTongbao and tongbao by name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ExAddSnum")]
	[global::System.Serializable]
	public class ExAddSnum : global::ProtoBuf.IExtensible
	{
		public ExAddSnum() { }

		/// <summary>
		/// The consumer reads these properties by name, so renaming snum, snumTongbao or tongbao
		/// breaks it even though the wire tags stay the same.
		/// </summary>
		private int _snum;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"snum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int snum
		{
			get { return _snum; }
			set { _snum = value; }
		}

		private int _snumTongbao;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"snumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int snumTongbao
		{
			get { return _snumTongbao; }
			set { _snumTongbao = value; }
		}

		/// <summary>
		/// A long, so unlike the two int fields above it can hold values above 2,147,483,647.
		/// </summary>
		private long _tongbao;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
