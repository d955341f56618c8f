/*
 * Holds the string labels that name each payment channel, so other code can compare a channel
 * value against these constants. Several values match the login labels in PlatPlugins character
 * for character.
 */
namespace managers.plat
{
	public class PayPlugins
	{
		public const string APPLE_PLAY = "苹果";
		public const string GOOGLE_PLAY = "谷歌";
		public const string WX_PAY = "微信支付";
		public const string ALIPAY = "支付宝";
		public const string WIFIKEY = "wifikey支付";
		public const string Yyb = "应用宝";
		public const string Yijie = "易接";
		public const string Yuewen = "阅文";
		public const string Guaimao = "怪猫";
		public const string Haimawan = "海马玩";
		public const string Huawei = "华为";
		public const string Xiaomi = "小米";
		public const string Vivo = "vivo";
		/// <summary>
		/// The Oppo, Aligames, Leyou and Qiangwan values end with a space, so an exact comparison
		/// against them must include that space.
		/// </summary>
		public const string Oppo = "oppo ";
		public const string Qihoo = "qihoo";
		public const string Meizu = "Meizu";
		public const string Lenovo = "lenovo";
		public const string Baidu = "baidu";
		public const string Aligames = "aligames ";
		public const string Leyou = "leyou ";
		public const string Qiangwan = "qiangwan ";
		public const string Leshu = "leshu";
		public const string Hiwan = "hiwan";
	}
}
