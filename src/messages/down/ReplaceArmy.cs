/*
 * Carries the whole helper order back as one packed list of ints, so every slot value travels in a
 * single length-delimited block under tag 1 and keeps its position.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to ReplaceArmy: the helper slot order as the server keeps it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ReplaceArmy")]
	[global::System.Serializable]
	public class ReplaceArmy : global::ProtoBuf.IExtensible
	{
		public ReplaceArmy() { }

		/// <summary>
		/// Readonly and appended to while decoding, so an instance reused for a second reply would
		/// hold both orders back to back.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _masterList2 = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"masterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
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
