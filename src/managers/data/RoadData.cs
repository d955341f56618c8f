/*
 * Keeps the road table from InitData and returns the road with a given id, or null when none has
 * it.
 */
using static protobufdata.Param;
using System.Collections.Generic;
using System.Linq;

namespace managers.data
{
    public class RoadData
    {
        private static List<Road> roadList;

        public static void InitData(List<Road> road)
        {
            roadList = road;
        }

        public static Road GetRoad(int roadid)
        {
            return roadList.FirstOrDefault(road => road.id == roadid);
        }
    }
}
