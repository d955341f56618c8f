/*
 * Task category constants (MOLD_*) and task type constants, with GetModelStr naming categories.
 * Types run from 1 to 26 and then 28 to 31, with no 27. Types 101 to 115 are the Carib set that
 * CaribTaskProxy describes and guides.
 */
using framwork.cc;

namespace managers.constant
{
	public class TaskType
	{
		/** 主线任务*/
		public const int MOLD_MAIN = 1;

		/** 日常任务*/
		public const int MOLD_DAILY = 2;

		/** 悬赏任务*/
		public const int MOLD_WANTED = 3;

		/// <summary>
		/// Plain numbered type ids whose value is their number.
		/// </summary>
		public const int TYPE_1 = 1;

		public const int TYPE_2 = 2;

		public const int TYPE_3 = 3;

		public const int TYPE_4 = 4;

		public const int TYPE_5 = 5;

		public const int TYPE_6 = 6;

		public const int TYPE_7 = 7;

		public const int TYPE_8 = 8;

		public const int TYPE_9 = 9;

		public const int TYPE_10 = 10;

		public const int TYPE_11 = 11;

		public const int TYPE_12 = 12;

		public const int TYPE_13 = 13;

		public const int TYPE_14 = 14;

		public const int TYPE_15 = 15;

		public const int TYPE_16 = 16;

		public const int TYPE_17 = 17;

		// 18是可视化任务的参数
		public const int TYPE_18 = 18;

		public const int TYPE_19 = 19;

		public const int TYPE_20 = 20;

		public const int TYPE_21 = 21;

		public const int TYPE_22 = 22;

		public const int TYPE_23 = 23;

		public const int TYPE_24 = 24;

		public const int TYPE_25 = 25;

		public const int TYPE_26 = 26;

		/**海盗探索可视化任务*/
		public const int TYPE_28 = 28;

		/**海盗探索可视化任务*/
		public const int TYPE_29 = 29;

		/**峡谷冒险*/
		public const int TYPE_30 = 30;

		/**幻象之城*/
		public const int TYPE_31 = 31;

		/**加勒比主线任务*/
		public const int TYPE_101 = 101;

		/**加勒比日常任务*/
		public const int TYPE_102 = 102;

		/**掉宝任务*/
		public const int TYPE_103 = 103;

		/**掉宝任务*/
		public const int TYPE_104 = 104;

		/**挖宝*/
		public const int TYPE_105 = 105;

		/**挖宝*/
		public const int TYPE_106 = 106;

		/**挖宝*/
		public const int TYPE_107 = 107;

		/**挖宝*/
		public const int TYPE_108 = 108;

		/**海岛*/
		public const int TYPE_109 = 109;

		/**海岛*/
		public const int TYPE_110 = 110;

		/**天梯*/
		public const int TYPE_111 = 111;

		/**天梯*/
		public const int TYPE_112 = 112;

		/**加勒比更换头像*/
		public const int TYPE_113 = 113;

		/**加勒比运营城市*/
		public const int TYPE_114 = 114;

		/**佣兵*/
		public const int TYPE_115 = 115;

		/// <summary>
		/// 获得任务大类型名称
		/// </summary>
		/// <returns>The model string.</returns>
		/// <param name="model">Model.</param>
		public static string GetModelStr (int model)
		{
			// Categories 1 to 3 get a name passed through C.c; any other value returns
			// string.Empty.
			switch (model) {
			case MOLD_MAIN: //主线任务
				return C.c ("主线任务");
			case MOLD_DAILY: //日常任务
				return C.c ("日常任务");
			case MOLD_WANTED: //悬赏任务
				return C.c ("悬赏任务");
			}
			return string.Empty;
		}
	}
}
