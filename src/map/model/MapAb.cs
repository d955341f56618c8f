using managers;
using UnityEngine;

namespace map.model
{
    /// <summary>
    /// Wraps the "ships" asset bundle: one prefab per ship id, named by the id, with a
    /// ShipFaceData on its root.
    /// </summary>
    public class MapAb
    {
        protected AssetBundle ab;

        public MapAb() : this(ABNAME.SHIPS)
        {
        }

        protected MapAb(string abname)
        {
            ab = Proxies.res.GetAb(abname);
        }

        /// <summary>
        /// The prefab itself, not a copy; callers instantiate what they show.
        /// </summary>
        public GameObject LoadShip(int shipid)
        {
            return ab.LoadAsset<GameObject>(shipid.ToString());
        }

        public ShipFaceData GetFaceData(int shipid)
        {
            return LoadShip(shipid).GetComponent<ShipFaceData>();
        }
    }
}
