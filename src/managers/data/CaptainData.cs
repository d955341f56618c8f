/*
 * Holds the captain tables passed to InitData and answers lookups on them by linear search.
 * InitData must run before any getter, because every getter reads a list that InitData sets. Each
 * single-result getter returns the first matching entry in table order, or null when nothing
 * matches.
 */
using System.Collections.Generic;
using System.Linq;
using static protobufdata.Param;

namespace managers.data
{
    public class CaptainData
    {
        public static List<Commando> commandoList;
        private static List<Upstar> upstarList;
        private static List<Excite> exciteList;
        private static List<Upcapacity> upcapacity;
        public static List<CaptainCombo> comboList;
        public static List<CaptainComboAdd> comboAddList;

        public const int SKILL_MAX_NUM = 5;

        public static void InitData(List<Commando> commandoList, List<Upstar> upstar, List<Excite> excite, List<Upcapacity> upcapacity, List<CaptainCombo> captain_combo, List<CaptainComboAdd> captain_combo_add)
        {
            CaptainData.commandoList = commandoList;
            upstarList = upstar;
            exciteList = excite;
            CaptainData.upcapacity = upcapacity;
            comboList = captain_combo;
            comboAddList = captain_combo_add;
        }

        public static Commando GetCommando(string name)
        {
            return commandoList.FirstOrDefault(commando => commando.name == name);
        }
        
        public static Commando GetCommando(int id)
        {
            return commandoList.FirstOrDefault(commando => commando.id == id);
        }

        public static Excite GetExcite(int num)
        {

            // The num pair of each entry is an inclusive range. For example, num 5 matches an
            // entry with num [3, 7] because 3 <= 5 and 7 >= 5. If ranges overlap, the earlier
            // entry wins, and every entry checked must hold at least two num values.
            return exciteList.FirstOrDefault(excite => (excite.num[0] <= num && excite.num[1] >= num));
        }
        
        public static Upstar GetUpStar(int quality)
        {
            return upstarList.FirstOrDefault(star => star.quality == quality);
        }

        public static Upcapacity GetCapacity(int captainsn, int type)
        {
            // Both fields must match, and type is compared against up_capacity.
            return upcapacity.FirstOrDefault(capacity => (capacity.captainsn == captainsn && capacity.up_capacity == type));
        }

        public static Upcapacity GetCapacityById(int id)
        {
            return upcapacity.FirstOrDefault(capacity => capacity.id == id);
        }

        public static List<Upcapacity> GetCapacityList(int capacityType)
        {
            // Keeps entries of the given up_capacity whose captainsn is 61 or more. ToList builds
            // a new list, so changing the result does not change the table.
            return upcapacity.Where(capacity => capacity.up_capacity == capacityType && capacity.captainsn >= 61).ToList();
        }
    }
}
