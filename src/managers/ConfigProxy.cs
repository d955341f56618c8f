using framework.utils;
using managers.constant;

namespace managers
{
	/// <summary>
	/// Connection and login identity, held as plain fields. Nothing here validates or fills them.
	/// </summary>
	public class ConfigProxy
	{
		/// <summary>
		/// 服务器地址
		/// </summary>
		public string serverHost;

		/// <summary>
		/// HTTP endpoint, kept apart from the TCP serverHost and serverPort.
		/// </summary>
		public string httpHost;

		/// <summary>
		/// tcp端口
		/// </summary>
		public int serverPort;

		/// <summary>
		/// 账号
		/// </summary>
		public string account;

		/// <summary>
		/// 角色用户名
		/// </summary>
		public string username;

		/// <summary>
		/// 角色名
		/// </summary>
		public string rolename;

		public string hashcode;

		/// <summary>
		/// 渠道代码
		/// </summary>
		public string serverid;

		/// <summary>
		/// 角色id
		/// </summary>
		public string roleid;

		/// <summary>
		/// 服代码
		/// </summary>
		public string servername;

		public string accountPlat;

		/// <summary>
		/// server 渠道字符串
		/// </summary>
		public string serverPlat;

		public managers.plat.PlatVo plat;

		public service.http.msg.VersionData versionData;

	}
}
