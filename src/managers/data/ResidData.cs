/*
 * Collects constant resource paths and sprite names used by the UI, grouped by the existing
 * comments. The methods build sprite names from sex, quality or level. GetLead and GetIconQ choose
 * among fixed names, while GetCardQ, GetCardLevel and GetCardLevelQ join a prefix or suffix to the
 * number.
 */
using UnityEngine;
using managers.constant;

namespace managers.data
{
    public class ResidData
    {
        //main ui
        public const string mainui = "UI/lang/主界面UI";
        //阵营
        public const string camp1 = "主界面UI_12";
        public const string camp2 = "主界面UI_11";
        public const string campOther = "主界面UI_25";
        //神秘商店
        //每次击中地窖可能获得的
        public const string VIPEXP = "item_vip_exp.psd";
        public const string UNKOWN = "item_noone.psd";
        public const string MONEY = "item_money.psd";
        public const string TB_OR_FQ = "item_gold.psd";
        public const string HONOR = "item_exp.psd";
        public const string SHELLY = "item_shelly.psd";
        public const string WUZI = "item_wuzika2.jpg";
        public const string FBNUM = "item_fbnum";
        public const string SNUM = "item_snum";
        public const string PEARL = "item_zhenzhu.psd";
        public const string STARFISH = "item_haixing.psd";

        public const string GLORY = "item_glory.psd";
        //充值福利
        public const string CZFULI1 = "item_czfuli1.psd";
        public const string CZFULI2 = "item_czfuli2.psd";
        //寻宝
        public const string XUNBAO = "item_xunbaotequan.psd";

        //物品框
        public const string faceBg = "UI/图标品质框";

        //卡牌物品框
        public const string cardFaceBg = "UI/卡品质框";

        /// <summary>
        /// Uses the same prefix as the names from GetIconQ, with suffix 7, which GetIconQ never
        /// returns.
        /// </summary>
        public const string iconBg = "图标品质框_7";

        //彩带和彩带价格图标
        public const string caidai = "UI/彩带";
        public const string caidai4 = "彩带_4";
        public const string caidai5 = "彩带_5";

        // 底部按钮 男爵
        public const string btnBody = "UI/lang/按钮";
        public const string btnHightTab = "按钮_41";
        public const string btnHightTabNormal = "按钮_40";
        public const string btnTab = "按钮_19";
        public const string btnTabNormal = "按钮_18";

        //各种tip，用于上方提示或侧面提示
        public const string btnRank1 = "按钮_44";
        public const string btnRank2 = "按钮_45";
        public const string btnRank3 = "按钮_46";
        public const string btnRank4 = "按钮_58";

        public const string btnYellow = "按钮_25"; //buttonlabel_type2
        public const string btnRed = "按钮_27"; //buttonlabel_type3

        public static string GetLead(int sex) 
        {
            // Only SexType.MALE gets the first name. Any other value, including ones outside the
            // defined sexes, gets the second.
            if (sex == SexType.MALE)
            {
                return "captain_1024qsx13";
            }
            return "captain_1024qsx14";
         
        }

        public static string GetIconQ(int q)
        {
            // Qualities 1 through 6 map to suffixes 0 through 5. Any other value, such as 0, 7 or
            // a negative, falls to suffix 6.
            switch (q)
            {
                case 1:
                    return "图标品质框_0";
                case 2:
                    return "图标品质框_1";
                case 3:
                    return "图标品质框_2";
                case 4:
                    return "图标品质框_3";
                case 5:
                    return "图标品质框_4";
                case 6:
                    return "图标品质框_5";
                default:
                    return "图标品质框_6";
            }

        }

        public static string GetCardQ(int q)
        {
            // For example, q 3 gives "q3".
            return "q" + q;
        }

        public static string GetCardLevel(int level)
        {
            // For example, level 5 gives "+5", and a negative level gives a plus followed by the
            // minus sign, such as "+-2".
            return "+" + level;
        }
        
        public static string GetCardLevelQ(int q)
        {
            // For example, q 2 gives "q2Hero".
            return "q" + q + "Hero";
        }
    }
}
