/*
 * Holds the string labels that name each sign-in platform, including self-hosted and guest
 * sign-in, so a chosen login type can be compared against these constants.
 */
namespace managers.plat
{
	public class PlatPlugins
	{
		// 平台登录
		public const string APPLE_SIGN = "苹果";
		public const string WIFIKEY_SIGN = "wifikey登录";
		public const string GOOGLE_SIGN = "谷歌";
		public const string FACEBOOK_SIGN = "facebook";
		public const string WX_SIGN = "微信登录";
		public const string QQ_SIGN = "QQ登录";
		public const string YYB_SIGN = "应用宝";
		public const string YIJIE_SIGN = "易接";
		public const string YUEWEN_SIGN = "阅文";
		public const string GUAIMAP_SIGN = "怪猫";
		public const string HAIMAWAN_SIGN = "海马玩";
		public const string HUAWEI_SIGN = "华为";
		public const string XIAOMI_SIGN = "小米";
		public const string VIVO_SIGN = "vivo";
		/// <summary>
		/// OPPO_SIGN, QIHOO_SIGN and ALIGAME_SIGN end with a space, so QIHOO_SIGN differs from
		/// PayPlugins.Qihoo, which has none.
		/// </summary>
		public const string OPPO_SIGN = "oppo ";
		public const string QIHOO_SIGN = "qihoo ";
		public const string MEIZU_SIGN = "Meizu";
		public const string LENOVO_SIGN = "lenovo";
		public const string BAIDU_SIGN = "baidu";
		public const string ALIGAME_SIGN = "aligames ";
		public const string SELF_SIGN = "自有服";
		public const string GUEST_SIGN = "游客";
		/// <summary>
		/// The last four labels differ from their PayPlugins counterparts, so the pay label and the
		/// sign-in label cannot be swapped for these channels.
		/// </summary>
		public const string LEYOU_SIGN = "ios乐游";
		public const string QIANGWAN_SIGN = "ios抢玩";
		public const string LESHU_SIGN = "ios乐蜀";
		public const string HIWAN_SIGN = "ios_haiwan";
	}
}
