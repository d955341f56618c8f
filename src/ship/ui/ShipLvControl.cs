/*
 * Predicts the level a ship or a captain would reach after gaining a given amount of exp, using
 * the per-level exp costs from LvData. It records whether that level is higher than the current
 * one.
 */
using managers;
using messages.down;
using static protobufdata.Param;

namespace ship.ui
{
    public class ShipLvUpCalc
    {
        public int level;
        public Ship data;
        public CaptainInfo captainData;
        public bool isChanged = false;
        /// <summary>
        /// A ship takes precedence over a captain; when both are null, no field is set.
        /// </summary>
        public ShipLvUpCalc(ShipDetail ship, CaptainInfo captain, int exp)
        {
            if (ship != null)
            {
                CalcShip(ship, exp);
            }
            else if (captain != null)
            {
                CalcCaptain(captain, exp);
            }
        }

        /// <summary>
        /// A ship key joins the data id and level, e.g. "12_4"; a captain key is its captainid, so
        /// GetKey(true) needs an object built from a ship.
        /// </summary>
        public string GetKey(bool isShip)
        {
            if (isShip)
            {
                return data.id + "_" + level;
            }
            return captainData.captainid.ToString();
        }

        void CalcCaptain(CaptainInfo captain, int exp)
        {
            level = captain.level;
            captainData = captain;

            // A captain is capped at the player's max level; at or above it, nothing changes.
            var maxLv = Proxies.player.GetMaxLv();
            if (captain.level >= maxLv)
            {
                isChanged = false;
                return;
            }
            var lv = captainData.level;
            exp += captainData.exp;

            lv += 1;
            var nextLv = managers.data.LvData.GetLevelByLv(lv);
            // Each pass spends the next level's exp cost, and stops when exp runs short, when
            // LvData has no entry or when the cap is reached. E.g. level 3 with 50 exp plus 100
            // gained gives 150; if level 4 costs 100 and level 5 costs 120, the level becomes 4
            // with 50 left and the loop stops.
            while (nextLv != null && exp - nextLv.exp >= 0)
            {
                level = lv;
                if (level == maxLv)
                {
                    break;
                }
                exp -= nextLv.exp;
                lv += 1;
                nextLv = managers.data.LvData.GetLevelByLv(lv);
            }
            isChanged = level > captainData.level;
        }

        void CalcShip(ShipDetail ship, int exp)
        {
            level = ship.level;
            data = ship.data;

            // Same cap as FleetInfo uses, level_max plus the player's extra ship levels; at or
            // above it, the level stays as is.
            if (ship.level >= data.level_max + Proxies.player.GetAddShipLv())
            {
                 isChanged = false;
                 return;
            }
            var lv = ship.level;
            exp += ship.exp;

            lv += 1;
            var nextLv = managers.data.LvData.GetLevelByLv(lv);
            // The loop matches the captain version; at the cap it breaks before subtracting, so
            // the cap level's cost is not taken.
            while (nextLv != null && exp - nextLv.exp >= 0)
            {
                level = lv;
                if (level == data.level_max + Proxies.player.GetAddShipLv())
                {
                    break;
                }
                exp -= nextLv.exp;
                lv += 1;
                nextLv = managers.data.LvData.GetLevelByLv(lv);
            }
            isChanged = level > ship.level;
        }
    }

    class ShipLvUpCalcVo
    {
        public int count;
        public int level;
        public Ship data;
        public CaptainInfo captain;
    }

}
