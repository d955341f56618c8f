/*
 * Keeps the level and level award tables and looks up rows by level or by id. Each getter returns
 * the first match, or null (0 for honor) when none matches.
 */
using static protobufdata.Param;
using System.Collections.Generic;
using System.Linq;

namespace managers.data
{
    public class LvData
    {
        private static List<Level> levelList;
        private static List<LevelAward> levelAwardList;

        public static void InitData(List<Level> level, List<LevelAward> levelAward)
        {
            levelList = level;
            levelAwardList = levelAward;
        }

        public static int GetHonorByLv(int lv)
        {
            // An int is returned, so a missing level gives honor 0.
            return (levelList.Where(level => level. level == lv).Select(level => level.honor)).FirstOrDefault();
        }

        public static Level GetLevelByLv(int lv)
        {
            return levelList.FirstOrDefault(level => level.level == lv);
        }

        public static LevelAward GetAwardByLv(int lv)
        {
            return levelAwardList.FirstOrDefault(award => award.level == lv);
        }

        public static LevelAward GetAwardById(int id)
        {
            return levelAwardList.FirstOrDefault(award => award.id == id);
        }


    }
}
