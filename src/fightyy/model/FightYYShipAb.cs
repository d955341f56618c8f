using map.model;

namespace fightyy.model
{
    /// <summary>
    /// The ocean battle's ship art: the "yyfightships" bundle, laid out like the map's "ships"
    /// bundle (one prefab per ship id, with its ShipFaceData).
    /// </summary>
    public class FightYYShipAb : MapAb
    {
        public FightYYShipAb() : base(ABNAME.YYFIGHTSHIPS)
        {
        }
    }
}
