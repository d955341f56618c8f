using System.Collections.Generic;

namespace managers.vo
{
    /// <summary>
    /// What one server reply changed for the player, as PlayerProxy.UpdateAssets returns it and
    /// AniProxy.ShowAward shows it. Each amount is the change (new value minus old), so a loss is
    /// negative and 0 means unchanged; the lists and objects stay null when the reply carried no
    /// such part.
    /// </summary>
    public class AwardVo
    {
        public int honor;
        public int level;
        public long money;
        public long shell;
        public long starfish;
        public long pearl;
        public long feiqian;
        public long tongbao;
        public long glory;
        public int snum;
        public int fbnum;
        public int vipExp;
        /// <summary>Sea-region supplies; set by the callers from CaribProxy.UpdateWuzi.</summary>
        public int wuzi;

        public List<AwardItemVO> updateItems;
        public AwardShipVO updateShip;
        public AwardCaptainVO captain;

        public AwardVo()
        {
        }
    }
}
