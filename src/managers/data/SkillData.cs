/*
 * Stores the Kungfu, KungfuGuide and KungfuType tables passed in by DataProxy. It finds a Kungfu
 * by id, or finds the guide whose kungfu list contains a given id. The numeric constants are type
 * codes.
 */
using System.Collections.Generic;
using System.Linq;
using static protobufdata.Param;

namespace managers.data{

    public class SkillData
    {
        public static List<Kungfu> skillList;
        public static List<KungfuGuide> skillGuideList;
        public static List<KungfuType> skillTypeList;

        public const int KUNGFU_TYPE_DIRECT_DAMAGE = 1;
        public const int KUNGFU_TYPE_OBJ_LIFE_DAMAGE = 2;
        public const int KUNGFU_TYPE_RESTORE = 3;
        public const int KUNGFU_TYPE_HIT = 4;
        public const int KUNGFU_TYPE_HIT_MULTI = 5;
        public const int KUNGFU_TYPE_SHIELD = 6;
        public const int KUNGFU_TYPE_BUY = 7;
        public const int KUNGFU_TYPE_SELL = 8;
        public const int KUNGFU_TYPE_SCATTER = 9;
        public const int KUNGFU_TYPE_TAUNT = 10;
        public const int KUNGFU_TYPE_COUNTER = 11;
        public const int KUNGFU_TYPE_COMBO = 12;
        public const int KUNGFU_TYPE_CARGO = 13;
        public const int KUNGFU_TYPE_SNIPE = 23;
        public const int KUNGFU_TYPE_TRUMP = 24;
        public const int KUNGFU_TYPE_ATKUP = 25;
        public const int KUNGFU_TYPE_BIGSHILED = 26;
        public const int KUNGFU_TYPE_GUARD = 27;

        public static void InitData(List<Kungfu> kungfu, List<KungfuGuide> kungfuGuide, List<KungfuType> kungfuType)
        {
            skillList = kungfu;
            skillGuideList = kungfuGuide;
            skillTypeList = kungfuType;
        }

        /// <summary>
        /// Returns the first Kungfu whose id matches, found by linear scan, or the default value
        /// when none does.
        /// </summary>
        public static Kungfu GetSkill(int id)
        {
            return skillList.FirstOrDefault((Kungfu skill) => { return skill.id == id; });
        }

        /// <summary>
        /// Id 0 returns null without scanning. Otherwise each guide's kungfu list is searched in
        /// table order, and the first guide containing the id wins; e.g. if guides A and B both
        /// list 12, A is returned. Returns null when no guide lists the id.
        /// </summary>
        public static KungfuGuide GetGuide(int kunfuid)
        {
            if (kunfuid == 0) { return null; }
            foreach (KungfuGuide guide in skillGuideList)
            {
                foreach (int kf in guide.kungfu)
                {
                    if (kunfuid == kf) { return guide; }
                }
            }
            return null;
        }

    }
}
