/*
 * Quality levels 1 to 7 and their display strings. GetQualityStr returns a star count when useStar
 * is set and a colour name otherwise. GetSimpleQualityStr returns a one-character colour. Both
 * pass their text through C.c and return string.Empty for any other value, such as 0 or 8.
 */
using framwork.cc;

namespace managers.constant
{
	/// <summary>
	/// 物品品质类型
	/// </summary>
	public class QualityType
	{
		public QualityType ()
		{
		}
		/// <summary>
		/// 1星白色
		/// </summary>
		public const int QUALITY1 = 1;

		/// <summary>
		/// 2星绿色
		/// </summary>
		public const int QUALITY2 = 2;

		/// <summary>
		/// 3星蓝色
		/// </summary>
		public const int QUALITY3 = 3;

		/// <summary>
		/// 4星紫色
		/// </summary>
		public const int QUALITY4 = 4;

		/// <summary>
		/// 5星橙色
		/// </summary>
		public const int QUALITY5 = 5;

		/// <summary>
		/// 6星金色
		/// </summary>
		public const int QUALITY6 = 6;

		/// <summary>
		/// 七星红色
		/// </summary>
		public const int QUALITY7 = 7;

		public static string GetQualityStr (int q, bool useStar = false)
		{
			switch (q) {
			case QUALITY1:
				return   useStar ? C.c ("一星") : C.c ("白色");
			case QUALITY2:
				return   useStar ? C.c ("二星") : C.c ("绿色");
			case QUALITY3:
				return  useStar ? C.c ("三星") : C.c ("蓝色");
			case QUALITY4:
				return   useStar ? C.c ("四星") : C.c ("紫色");
			case QUALITY5:
				return  useStar ? C.c ("五星") : C.c ("橙色");
			case QUALITY6:
				return useStar ? C.c ("六星") : C.c ("金色");
			case QUALITY7:
				return  useStar ? C.c ("七星") : C.c ("红色");
			}
			return string.Empty;
		}

		/// <summary>
		/// Same seven levels as GetQualityStr, in short form, with the same empty result for
		/// unknown values.
		/// </summary>
		public static string GetSimpleQualityStr (int q)
		{
			switch (q) {
			case QUALITY1:
				return   C.c ("白");
			case QUALITY2:
				return   C.c ("绿");
			case QUALITY3:
				return   C.c ("蓝");
			case QUALITY4:
				return   C.c ("紫");
			case QUALITY5:
				return  C.c ("橙");
			case QUALITY6:
				return   C.c ("金");
			case QUALITY7:
				return  C.c ("红");
			}
			return string.Empty;
		}
	}
}
