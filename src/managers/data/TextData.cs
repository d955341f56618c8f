/*
 * Looks up text strings by numeric id in the text table set by DataProxy; the constants name the
 * ids of specific entries.
 */
using System.Collections.Generic;
using static protobufdata.Param;

namespace managers.data
{
    public class TextData
    {

        /// <summary>
        /// The values are text-table ids. Some are const; others are plain static fields that can
        /// be reassigned at runtime.
        /// </summary>
        public const int PROTOCOL1 = 3;
        public const int PROTOCOL2 = 4;
        public const int PROTOCOL3 = 5;
        public const int TONGBAO = 6;
        public const int MONEY = 7;
        public const int SELL_NUM = 8;
        public const int FB_NUM = 9;
        public const int SHELLY = 10;
        public const int HONOR = 11;
        public const int PEARL = 12;
        public const int VIPEXP = 14;
        public const int FREE_COMBO = 13;
        public const int FREE_COMBO2 = 15;
        public static int Army_Rule2 = 18;
        public static int CARIB_COMBO = 19;
        public static int CARIB_COMBO2 = 20;
        public const int Army = 17;
        public static int LIMET_BOSS = 22;
        public static int STARFISH = 23;
        public static int WELFARE = 25;
        public static int GOVERNOR_RULE = 26;
        public static int CAPACITY_COMBO = 27;
        public static int CAPACITY_COMBO2 = 28;
        public static int TIANTI_RULE = 29;
        public static int XUNBAO_RULE = 31;
        public static int DIAOBAO_RULE = 32;
        public static int XUNBAO = 33;
        public static int DIAOBAO = 34;
        public static int GLORY = 35;
        public static int ZHENGBA = 36;

        /// <summary>
        /// Null until InitData runs, so GetTxt cannot be used before then.
        /// </summary>
        static private List<TextEntry> text;

        public static void InitData(List<TextEntry> text)
        {
            TextData.text = text;
        }

        /// <summary>
        /// Linear scan in which the first entry with the id wins; an unknown id yields string.Empty
        /// rather than null.
        /// </summary>
        public static string GetTxt(int id)
        {
            for (int i = 0; i < text.Count; i++)
            {
                TextEntry txt = text[i];
                if (txt.id == id)
                {
                    return txt.text;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the texts for ids 3, 4 and 5 in that order; an id with no entry shows up as an
        /// empty string in its slot.
        /// </summary>
        public static string[] GetProtocol()
        {
            string[] newVar = new string[]
            {
              TextData.GetTxt(PROTOCOL1),
              TextData.GetTxt(PROTOCOL2),
              TextData.GetTxt(PROTOCOL3)
            };
            return newVar;
        }
    }
}
