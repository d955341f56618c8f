/*
 * Holds the ship and compose tables given by DataProxy and finds entries by id. It also keeps a
 * fixed road scale factor per ship grade.
 */
using System.Collections.Generic;
using System.Linq;
using static protobufdata.Param;

namespace managers.data{

    public class ShipData
    {
        public static List<Ship> shipList;

        public static List<Compose> composeList;

        public const int GRADE_9_SHIP = 21;

        public const int GRADE_10_SHIP = 29;

        /// <summary>
        /// Only grades 1 to 7 are keys; GetShipRoadScale returns 1 for any other grade.
        /// </summary>
        public static Dictionary<int, float> SHIP_ROAD_SCALE = new Dictionary<int, float>() {
            { 1, 2f },
            { 2, 1.8f },
            { 3, 1.7f },
            { 4, 1.7f },
            { 5, 1.5f },
            { 6, 1.3f },
            { 7, 1.1f },
        };

        public static void InitData(List<Ship> ship, List<Compose> compose)
        {
            ShipData.shipList = ship;
            ShipData.composeList = compose;
        }

        /// <summary>
        /// Linear scan; returns the first entry with the id, or the default value when none
        /// matches.
        /// </summary>
        public static Ship GetShipById(int id)
        {
            return ShipData.shipList.FirstOrDefault((Ship ship) => { return ship.id == id; });
        }

        public static Compose GetShipCompose(int id)
        {
            return ShipData.composeList.FirstOrDefault(cc => cc.id == id);
        }

        /// <summary>
        /// Example: grade 3 gives 1.7, while grade 8 is not a key and gives 1.
        /// </summary>
        public static float GetShipRoadScale(int grade)
        {
            if (ShipData.SHIP_ROAD_SCALE.ContainsKey(grade))
            {
                return ShipData.SHIP_ROAD_SCALE[grade];
            }
            return 1;
        }
    }
}
