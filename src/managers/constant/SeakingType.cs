/*
 * Entry-ticket type tests on an int that can carry several bit values.
 */
namespace managers.constant
{
	/// <summary>
	/// 需要入场卷的类型
	/// </summary>
	public class SeakingType
	{
		public SeakingType ()
		{
		}

		public static int SEAKING = 1;

		public static int BOSS = 64;

		/// <summary>
		/// Tests the 64 bit but rejects exactly 65 (64 plus SEAKING). So 64 and 66 count as boss,
		/// while 65 and 1 do not.
		/// </summary>
		public static bool IsBoss(int isSeaking) {
			if (isSeaking == 65) {
				return false;
			}
			return (isSeaking & BOSS) != 0;
		}

		/**
		 * 是否入场卷
		 * */
		public static bool IsSeaking(int isSeaking) {
			// Exact equality, so 65 is not a ticket type even though it contains the SEAKING bit.
			return isSeaking == SEAKING;
		}
	}
}
