/*
 * Declares two protobuf-net message contracts: ServerCheckerVo with four optional fields tagged 1
 * to 4, and ServerLastVo with one field. Both implement IExtensible, so fields with unknown tags
 * are kept in extensionObject.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace managers.vo{
	[Serializable, ProtoContract(Name=@"ServerCheckerVo")]
	public class ServerCheckerVo : IExtensible
	{
		/// <summary>
		/// protobuf-net does not write an optional field whose value equals its DefaultValue, so a
		/// reader sees the declared default for it.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"serverid", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string serverid;
		[ProtoMember(2, IsRequired = false, Name=@"ts", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long ts;
		[ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int status;
		[ProtoMember(4, IsRequired = false, Name=@"plat", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string plat;
		IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject creates the storage lazily, and only when createIfMissing
		/// is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
	}
	
	[Serializable, ProtoContract(Name=@"ServerLastVo")]
	public class ServerLastVo : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name=@"plat", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string plat;
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
	}
	

}
