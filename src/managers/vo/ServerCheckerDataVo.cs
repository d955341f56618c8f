/*
 * Holds protobuf-net contracts for a list of rows, each pairing a user string with ServerCheckerVo
 * entries. Both lists are get-only and exist from construction, so protobuf-net fills them by
 * adding to the instance the object already owns. Reading into an object that already has rows
 * therefore appends to them instead of replacing them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace managers.vo{
	/// <summary>
	/// The file that ServersProxy keeps: per account user, the servers where it was checked.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ServerCheckerDataVo")]
	public class ServerCheckerDataVo : IExtensible
	{
		private readonly List<ServerCheckerList> _userList = new List<ServerCheckerList>();
		[ProtoMember(1, Name=@"userList", DataFormat = DataFormat.Default)]
		public List<ServerCheckerList> userList
		{
			get { return _userList; }
		}
		/// <summary>
		/// Keeps fields whose tags this class does not declare, so they survive a read followed by
		/// a write.
		/// </summary>
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One account user and its checked servers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ServerCheckerList")]
	public class ServerCheckerList : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name=@"user", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string user;
		private readonly List<ServerCheckerVo> _serverList = new List<ServerCheckerVo>();
		[ProtoMember(2, Name=@"serverList", DataFormat = DataFormat.Default)]
		public List<ServerCheckerVo> serverList
		{
			get { return _serverList; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
