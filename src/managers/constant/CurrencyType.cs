/*
 * Currency type ids 1 to 10 with a display-name table. GetName indexes the dictionary directly, so
 * any other id throws KeyNotFoundException.
 */
using framwork.cc;
using System.Collections.Generic;

namespace managers.constant
{
	/// <summary>
	/// 货币类型
	/// </summary>
	public class CurrencyType
	{
		/// <summary>
		/// Can use the constants declared below because consts are fixed at compile time;
		/// TYPE_FEIQIAN and TYPE_TONGBAO share the same display string.
		/// </summary>
		private static readonly Dictionary<int,string> str = new Dictionary<int, string>{
			{TYPE_MONEY,C.c("银币")},
			{TYPE_FEIQIAN,C.c("金币")},
			{TYPE_TONGBAO,C.c("金币")},
			{TYPE_SHELL,C.c("贝壳")},
			{TYPE_PEARL,C.c("珍珠")},
			{TYPE_STARFISH,C.c("海星")},
			{TYPE_VIPEXP,C.c("VIP点数")},
			{TYPE_HONOR,C.c("贸易经验")},
			{TYPE_FBITEM,C.c("副本入场券")},
			{TYPE_GLORY,C.c("荣耀")},
		};

		/** 银币 */
		public const int TYPE_MONEY=1;

		/** 飞钱，收购加勒比货物用 */
		public const int TYPE_FEIQIAN=2;

		/** 通宝 */
		public const int TYPE_TONGBAO=3;

		/** 贝壳 */
		public const int TYPE_SHELL=4;

		/** 珍珠 */
		public const int TYPE_PEARL=5;

		/** 海星 */
		public const int TYPE_STARFISH=6;

		/** VIP经验 */
		public const int TYPE_VIPEXP=7;

		/** 荣誉 */
		public const int TYPE_HONOR=8;

		/** 副本入场券 */
		public const int TYPE_FBITEM=9;

		/** 荣耀 */
		public const int TYPE_GLORY=10;

		public static string GetName (int currency)
		{
			return str [currency];
		}
	}
}
