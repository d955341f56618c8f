/*
 * Entry-type ids held as mutable static ints, so they can be reassigned and cannot be used as
 * switch labels.
 */
namespace managers.constant
{
	public class CityEntry
	{
		public CityEntry ()
		{
		}

		public static int CITY=1;

		public static int ROAD = 3;

		public static int FUBEN = 4;

		public static int CARIB = 11;

		public static int BIG_SEA_Z = 12;

		public static int BIG_SEA_I = 14;
	}
}
