using UnityEngine;
using static protobufdata.Param;

namespace managers.utils
{
    /// <summary>
    /// Straight-line distances on the sea map between cities (City.pos is x, y) or from a map
    /// point to a city, in map units.
    /// </summary>
    public class CityDistance
    {
        public static float GetDistance(City from, City to)
        {
            return GetDistance(from.pos[0], from.pos[1], to);
        }

        public static float GetDistance(int x, int y, City city)
        {
            float dx = city.pos[0] - x;
            float dy = city.pos[1] - y;
            return Mathf.Sqrt(dx * dx + dy * dy);
        }
    }
}
