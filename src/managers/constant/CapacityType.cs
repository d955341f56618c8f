/*
 * Capacity states. GetNext steps NORMAL to LEGEND to LEGEND_TRUE and maps every other value,
 * MASTER and EPIC included, to EPIC.
 */
namespace managers.constant
{
	public class CapacityType
	{
		public const int MASTER=1; // 激活

		public const int NORMAL=0;//未激活

		public const int LEGEND = 3;//传说头像

		public const int LEGEND_TRUE = 4; // 激活后传说头像

		public const int EPIC = 5;//史诗头像

		public static int GetNext (int type)
		{
			if (type == NORMAL) {
				return LEGEND;
			} else if (type == LEGEND) {
				return LEGEND_TRUE;
			}
			return EPIC;
		}
	}
}
