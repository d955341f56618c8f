/*
 * Keeps the Fuben, FubenTab and NPC name tables. InitData orders the tabs, and the getters look up
 * a Fuben or name by id. GetFubenBossNum turns a pass count into the boss number now being
 * challenged, cycling through a Fuben's bosses.
 */
using static protobufdata.Param;
using System.Collections.Generic;
using System.Linq;

namespace managers.data
{
    public class FubenData
    {
        public static List<FubenTab> fubenTab;
        public static List<Fuben> fuben;
        private static List<Name> npcName;

        public static void InitData(List<Fuben> fuben, List<FubenTab> fubenTab, List<Name> npcName)
        {
            FubenData.fuben = fuben;
            FubenData.fubenTab = fubenTab;
            // Sorts the caller's tab list in place, ascending by order.
            FubenData.fubenTab.Sort(delegate(FubenTab x, FubenTab y)
            {
                return x.order.CompareTo(y.order);
            });
            FubenData.npcName = npcName;
        }

        public static Fuben GetFuben(int id)
        {
            return fuben.FirstOrDefault(fb => fb.id == id);
        }

        public static Name GetNpcName(int id)
        {
            for (int i = 0; i < npcName.Count; i++)
            {
                Name tn = npcName[i];
                if (tn.id == id)
                {
                    return tn;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取副本当前挑战的boss番号
        /// </summary>
        /// <param name="fuben"></param>
        /// <param name="passNum"></param>
        /// <returns></returns>
        public static int GetFubenBossNum(Fuben fuben, int passNum)
        {
            // A Fuben with no pass_boss entries always gives boss number 0.
            if (fuben.pass_boss.Count == 0)
            {
                return 0;
            }

            int bossnum = 0;
            if (passNum > 0)
            {
                // bossmax is the largest num among pass_boss, and passNum wraps around it. With
                // bossmax 3, passNum 1 gives 1, 2 gives 2, 3 gives remainder 0 (corrected below to
                // 3), and 4 gives 1. A passNum of 0 or less leaves the result at 0.
                int bossmax = fuben.pass_boss.Select(passBoss => passBoss.num).Max();
                if (bossmax > 0)
                {
                    bossnum = passNum % bossmax;
                }

                //这里存在特殊情况，如果求余数等于0,但是通关次数>=bossmax
                if (bossnum == 0)
                {
                    // Turns a zero remainder into bossmax, so every full cycle ends on the last
                    // boss rather than on 0. When bossmax is 0, the result stays 0.
                    if (passNum >= bossmax)
                    {
                        bossnum = bossmax;
                    }
                }
            }
            return bossnum;
        }
    }
}
