/*
 * Static lookup over the guide and tips tables handed in by InitData, which must run before any
 * getter because each getter walks those lists. GetTypeById returns the first guide type with the
 * id or null, GetTables collects one type's guide entries in display order, and GetRandomTips
 * picks one tip text for a tip type and scene.
 */
using System;
using System.Collections.Generic;
using framwork.cc;
using static protobufdata.Param;
using utils;

namespace managers
{
    public class HelpData
    {
        public const int GET_MONEY = 1;//赚钱帮助
        public const int STRENGTH = 7;//打造帮助
        public const int SHIP_UP = 8;//船只提升
        public const int CAPTAIN_UP = 9;//船长提升
        public const int SKILL = 10;//技能提升

        public static List<GuideType> guideType;
        
        //引导表
        private static List<GuideTable> guideTable;
        
        //提示表
        private static List<TipsTable> tipsTable;

        public const int TIPS_BUY = 1;//交易
        public const int TIPS_LV = 2;//升级
        public const int TIPS_FACTORY = 3;//工坊
        public const int TIPS_RANDOM = 4;//打折信息
        public const int TIPS_TIMES = 5;//活动次数提醒

        public HelpData()
        {
        }

        public static void InitData(List<GuideType> guideType, List<GuideTable> guideTable, List<TipsTable> tipsTable)
        {
            HelpData.guideType = guideType;
            HelpData.guideTable = guideTable;
            HelpData.tipsTable = tipsTable;
        }

        public static GuideType GetTypeById(int id)
        {
            foreach (GuideType guideType in HelpData.guideType)
            {
                if (guideType.id == id)
                {
                    return guideType;
                }            
            }
            return null;
        }

        public static List<GuideTable> GetTables(int typeId)
        {
            List<GuideTable> tables = new List<GuideTable>();
            foreach (GuideTable guideTable in HelpData.guideTable)
            {
                if (guideTable.type == typeId)
                {
                    tables.Add(guideTable);
                }
            }
            // Ascending by order; List.Sort is not stable, so entries with equal order may come
            // back in any sequence.
            tables.Sort((GuideTable x, GuideTable y) => { return x.order.CompareTo(y.order); });
            return tables;
        }

        public static string GetRandomTips(int type, int sceneid)
        {
            if (sceneid != 3)//开始页面加载，拿背景音乐会报错，拿0  避免类似问题
            {
                // Every scene id except 3 becomes 0, so sceneid 5 reads the tips filed under
                // campid 0.
                sceneid = 0;
            }
            List<TipsTable> tables = new List<TipsTable>();
            foreach (TipsTable tipsTable in HelpData.tipsTable)
            {
                if (tipsTable.type == type && tipsTable.campid == sceneid)
                {
                    tables.Add(tipsTable);
                }
            }

            return (ObjectUtils.GetRandom<TipsTable>(tables)).text;
        }

    }

}
