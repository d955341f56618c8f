/*
 * Zone type ids as mutable static ints; CaribTaskProxy.Guide compares ZONE_TYPE_CITY with the
 * player's current zone type.
 */
namespace managers.constant
{
	public class ZoneType
	{
		public static int ZONE_TYPE_CITY = 1;

		public static int ZONE_TYPE_SEA = 2;

		public static int ZONE_TYPE_ROAD = 3;

		public static int ZONE_TYPE_FUBTN = 4;

		public static int ZONE_TYPE_FORCE_FIGHT = 5;

		/// <summary>
		/// Shares the value 11 with CityEntry.CARIB.
		/// </summary>
		public static int ZONE_TYPE_YY=11; // 远洋区域

		public ZoneType ()
		{
		}
	}
}
