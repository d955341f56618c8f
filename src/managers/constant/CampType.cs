/*
 * Maps camp ids 1 to 3 to display names passed through C.c; any other id, 0 included, gets the
 * neutral name.
 */
using framwork.cc;

namespace managers.constant
{
	/// <summary>
	/// 阵营
	/// </summary>
	public class CampType
	{
		public const int CAMP_N = 1;

		public const int CAMP_W = 2;

		public const int CAMP_CARIB = 3;

		public static string GetCampName (int campid)
		{
			if (campid == CAMP_W) {
				return C.c ("西欧");
			} else if (campid == CAMP_N) {
				return C.c ("北欧");
			} else if (campid == CAMP_CARIB) {
				return C.c ("加勒比");
			} else {
				return C.c ("中立");
			}
		}

	}
}
