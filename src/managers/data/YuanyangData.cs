/*
 * Stores the tables DataProxy passes in for this mode and answers lookups on them. Most lookups
 * are linear scans that return the first match. Several test a value against an inclusive
 * two-element range, and GetYuanyangCompeteTime turns a city's server start hour into local time
 * through Proxies.date.
 */
using System.Collections.Generic;
using static protobufdata.Param;
using System.Linq;

namespace managers.data
{
    public class YuanyangData
    {
        public static Diaobao diaobao;
        private static List<CompeteCost> competeCost;
        private static List<FormulaJewel> formulaJewel;
        public static List<FormulaBadge> formulaBadge;
        public static List<Title> title;
        public static List<TtPoint> ttPoint;
        public static List<TtDiamond> ttDiamond;
        private static List<Task> titleTask;
        private static List<LostType> lostType;
        public static List<ZhengbaGroup> zhengbaGroup;
        public static List<ZhengbaFinal> zhengbaFinal;

        public const int badgeType_5 = 5;

        private static List<YuanyangCompete> yuanyangCompete;
        public static List<YuanyangOpen> yuanyangOpen;

        public static void InitData(List<Diaobao> diaobao,
            List<CompeteCost> competeCost,
            List<FormulaJewel> formulaJewel,
            List<FormulaBadge> formulaBadge,
            List<Title> title,
            List<TtPoint> ttPoint,
            List<TtDiamond> ttDiamond,
            List<Task> titleTask,
            List<LostType> lostType,
            List<ZhengbaGroup> zhengbaGroups,
            List<ZhengbaFinal> zhengbaFinals,
            List<YuanyangCompete> yuanyang_compete,
            List<YuanyangOpen> yuanyang_open)
        {
            // Keeps only the first diaobao row; an empty list throws ArgumentOutOfRangeException
            // here.
            YuanyangData.diaobao = diaobao[0];
            YuanyangData.competeCost = competeCost;
            YuanyangData.formulaJewel = formulaJewel;
            YuanyangData.formulaBadge = formulaBadge;
            YuanyangData.title = title;
            YuanyangData.ttPoint = ttPoint;
            YuanyangData.ttDiamond = ttDiamond;
            YuanyangData.titleTask = titleTask;
            YuanyangData.lostType = lostType;
            zhengbaGroup = zhengbaGroups;
            zhengbaFinal = zhengbaFinals;
            YuanyangData.yuanyangCompete = yuanyang_compete;
            YuanyangData.yuanyangOpen = yuanyang_open;
        }

        /// <summary>
        /// Returns the cost of the first row whose id equals pos, or 0 when none does, so an
        /// unknown position also reads as 0.
        /// </summary>
        public static int GetCompeteCost(int pos)
        {
            foreach (CompeteCost cost in competeCost)
            {
                if (cost.id == pos) { return cost.cost; }
            }
            return 0;
        }

        /// <summary>
        /// Builds a new list of the jewel formulas whose campid is 3, in table order; the list is
        /// empty if none match.
        /// </summary>
        public static List<FormulaJewel> GetCaribJewel()
        {
            List<FormulaJewel> jewels = new List<FormulaJewel>();
            foreach (FormulaJewel jewel in formulaJewel)
            {
                if (jewel.campid == 3)
                {
                    jewels.Add(jewel);
                }
            }
            return jewels;
        }

        /// <summary>
        /// Same campid 3 filter, applied to the badge formulas.
        /// </summary>
        public static List<FormulaBadge> GetCaribBadge()
        {
            List<FormulaBadge> badges = new List<FormulaBadge>();
            foreach (FormulaBadge badge in formulaBadge)
            {
                if (badge.campid == 3)
                {
                    badges.Add(badge);
                }
            }
            return badges;
        }

        public static FormulaBadge GetBadge(int bid)
        {
            return YuanyangData.formulaBadge.FirstOrDefault((FormulaBadge j) => { return j.id == bid; });
        }

        public static Title GetTitle(int tid)
        {
            return YuanyangData.title.FirstOrDefault((Title t) => { return t.id == tid; });
        }

        public static TtPoint GetTT(int tid)
        {
            return YuanyangData.ttPoint.FirstOrDefault((TtPoint t) => { return t.id == tid; });
        }

        /// <summary>
        /// point[0] and point[1] are inclusive bounds: with ranges [0,99] and [100,199], point 100
        /// picks the second row. Returns the default value when no row covers the point.
        /// </summary>
        public static TtPoint GetTTByPoint(int point)
        {
            return YuanyangData.ttPoint.FirstOrDefault((TtPoint tt) => { return (tt.point[0] <= point) && (point <= tt.point[1]); });
        }

        public static LostType GetLostType(int id)
        {
            return YuanyangData.lostType.FirstOrDefault((LostType type) => { return type.id == id; });
        }

        public static Task GetTitleTask(int tid)
        {
            return YuanyangData.titleTask.FirstOrDefault((Task t) => { return t.id == tid; });
        }

        public static TtPoint GetDanByQuality(int quality)
        {
            return YuanyangData.ttPoint.FirstOrDefault((TtPoint t) => { return t.quality == quality; });
        }

        /// <summary>
        /// Uses inclusive rank bounds as GetTTByPoint does, but a rank outside every range gets the
        /// last row instead of a default; an empty table makes that fallback throw.
        /// </summary>
        public static TtDiamond GetTTDiamond(int rank)
        {
            foreach (TtDiamond tt in ttDiamond)
            {
                if (tt.rank[0] <= rank && rank <= tt.rank[1])
                {
                    return tt;
                }
            }
            return ttDiamond[ttDiamond.Count - 1];
        }

        /// <summary>
        /// starttime[0] is the hour and starttime[1], when present, the minute, both in server time
        /// on the synced UTC day; e.g. [20] gives 20:00 server time converted to local. An unknown
        /// city returns new DateTime(), the year-1 minimum.
        /// </summary>
        public static global::System.DateTime GetYuanyangCompeteTime(int cityid)
        {
            foreach (YuanyangCompete yuanyangCompete in yuanyangCompete)
            {
                if (yuanyangCompete.id == cityid)
                {
                    int hour = yuanyangCompete.starttime[0];
                    int min = 0;
                    if (yuanyangCompete.starttime.Count > 1)
                    {
                        min = yuanyangCompete.starttime[1];
                    }
                    System.DateTime time = managers.Proxies.date.ConvertToLocalTime(hour, min, 0);
                    return time;
                }
            }
            return new System.DateTime();
        }

        /// <summary>
        /// Matches id against each row's inclusive rank range, e.g. rank [4,8] covers ids 4 through
        /// 8; returns the default value when no range covers it.
        /// </summary>
        public static ZhengbaFinal GetZhengbaFinal(int id)
        {
            return zhengbaFinal.FirstOrDefault((ZhengbaFinal f) => { return (f.rank[0] <= id) && (id <= f.rank[1]); });
        }

    }
}
