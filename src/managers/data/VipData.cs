/*
 * Stores the VIP table and returns the first row matching a level or a treasure value, or the
 * default value when none matches.
 */
using System.Collections.Generic;
using System.Linq;
using static protobufdata.Param;

namespace managers.data{

    public class VipData
    {
        public static List<Vip> vipList;

        public static void InitData(List<Vip> vip)
        {
            vipList = vip;
        }

        public static Vip GetDataByVipLevel(int vipLv)
        {
            return vipList.FirstOrDefault((Vip vip) => { return vip.level == vipLv; });
        }

        public static Vip GetVipByTreasureNum(int num)
        {
            return vipList.FirstOrDefault((Vip vip) => { return vip.treasure == num; });
        }
    }
}
