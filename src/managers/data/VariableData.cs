/*
 * Turns the variable table into a name-to-value dictionary and exposes each tuning value through
 * its own getter. Most getters truncate the stored float to an int, while Annul_a returns it
 * unchanged. The Zhengba_start pair reads a time written as digits, one into a display string and
 * the other into a count of seconds.
 */
using System.Collections.Generic;
using static protobufdata.Param;

namespace managers.data{
    public class VariableData
    {
        /// <summary>
        /// Keyed by variable name. Every getter indexes it directly, so a name absent from the
        /// table throws KeyNotFoundException, and any getter called before InitData throws because
        /// the field is still null.
        /// </summary>
        private static Dictionary<string, float> variables;


        public static void InitData(List<Variable> variable)
        {
            // Each call builds a new dictionary in place of the old one; if two rows share a name,
            // the later row's value is kept.
            variables = new Dictionary<string, float>();
            foreach (Variable data in variable)
            {
                variables[data.name] = data.value;
            }
        }

        /// <summary>
        /// The (int) cast truncates toward zero, e.g. 2.9 gives 2 and -1.5 gives -1; every int
        /// getter below behaves the same way.
        /// </summary>
        public static int GetTongbaoMoney()
        {
            return (int)variables["tongbao_money"];
        }

        public static int SnumMax()
        {
            return (int)variables["snum_max"];
        }

        public static int SnumPoints()
        {
            return (int)variables["snum_points"];
        }

        public static int StockMax()
        {
            return (int)variables["stock_max"];
        }

        public static int CostStock()
        {
            return (int)variables["cost_stock"];
        }

        public static int NumStock()
        {
            return (int)variables["num_stock"];
        }

        public static int CostLaba()
        {
            return (int)variables["cost_laba"];
        }

        public static int HangInterval()
        {
            return (int)variables["hang_interval"];
        }

        public static int CostTime()
        {
            return (int)variables["cost_time"];
        }

        public static int NewbieLevel()
        {
            return (int)variables["newbie_level"];
        }

        public static int PubNumCost()
        {
            return (int)variables["pub_num_cost"];
        }

        public static int Demote()
        {
            return (int)variables["demote"];
        }

        public static int Chat()
        {
            return (int)variables["chat"];
        }

        public static int DareCdCost()
        {
            return (int)variables["dare_cd_cost"];
        }

        public static int DareCd()
        {
            return (int)variables["dare_cd"];
        }

        public static int RewardTaskCost()
        {
            return (int)variables["reward_task_cost"];
        }

        public static int QuickFightLevel()
        {
            return (int)variables["quick_fight_level"];
        }

        public static int AutoEquipLevel()
        {
            return (int)variables["auto_equip_level"];
        }

        public static int FuliVipExp()
        {
            return (int)variables["fuli_vip_exp"];
        }

        public static int PathfindAnim()
        {
            return (int)variables["pathfind_anim"];
        }
        public static int WuziMax()
        {
            return (int)variables["wuzi_max"];
        }

        public static int pubArmyCost()
        {
            return (int)variables["pub_army_cost"];
        }

        public static int hirePriceMax()
        {
            return (int)variables["hire_price_max"];
        }

        public static int hireCoef()
        {
            return (int)variables["hire_coef"];
        }

        public static int ArmyTimeLimit()
        {
            return (int)variables["army_time_limit"];
        }
        public static int NpcArmyTimeLimit()
        {
            return (int)variables["npc_army_time_limit"];
        }

        public static int MaterialComboCost()
        {
            return (int)variables["material_combo_cost"];
        }

        public static int BizMax()
        {
            return (int)variables["biz_max"];
        }

        public static int DiaoSpd()
        {
            return (int)variables["diao_spd"];
        }

        public static int CaribGovernorTax()
        {
            return (int)variables["carib_governor_tax"];
        }

        public static int CaribGovernorProfit()
        {
            return (int)variables["carib_governor_profit"];
        }

        public static int UpcapacitySameCost()
        {
            return (int)variables["upcapacity_same_cost"];
        }

        public static int UpcapacityDiffCost()
        {
            return (int)variables["upcapacity_diff_cost"];
        }

        public static int TiantiChangeCost()
        {
            return (int)variables["tianti_change_cost"];
        }

        public static int CaribShipGrade()
        {
            return (int)variables["carib_ship_grade"];
        }

        public static int CaribRoleLevel()
        {
            return (int)variables["carib_role_level"];
        }

        public static int CaribSellForced()
        {
            return (int)variables["carib_sell_forced"];
        }

        public static int XunRareNum()
        {
            return (int)variables["xun_rare_num"];
        }

        public static int DiaoRareNum()
        {
            return (int)variables["diao_rare_num"];
        }

        public static int UpcapacityMore()
        {
            return (int)variables["upcapacity_more"];
        }

        /// <summary>
        /// The only getter that keeps the fractional part of the stored value.
        /// </summary>
        public static float Annul_a()
        {
            return variables["annul_a"];
        }

        public static int Robbed_level()
        {
            return (int)variables["robbed_level"];
        }

        /// <summary>
        /// Formats the value's default string form as HH:MM from its first four characters, e.g.
        /// 203000 gives "203000" and then "20:30". The string must have at least four characters
        /// and start with a two-digit hour.
        /// </summary>
        public static string Zhengba_start()
        {
            string time = variables["zhengba_start"].ToString();
            string hour = time.Substring(0, 2);
            string min = time.Substring(2, 2);
            string txt = string.Format("{0}:{1}", hour, min);
            return txt;
        }

        /// <summary>
        /// Reads the first six characters as HHMMSS and returns seconds since midnight: 203000
        /// gives 20*3600 + 30*60 + 0 = 73800. It needs at least six characters, and int.Parse
        /// throws on non-digits.
        /// </summary>
        public static float Zhengba_start1()
        {
            string time = variables["zhengba_start"].ToString();
            int hour = int.Parse(time.Substring(0, 2));
            int min = int.Parse(time.Substring(2, 2));
            int s = int.Parse(time.Substring(4, 2));

            return  hour* 60 * 60+ min * 60 + s;
        }

        /// <summary>
        /// Truncates to int before widening back to float, so a stored 2.5 is returned as 2.
        /// </summary>
        public static float Zhengba_cost()
        {
            return (int)variables["zhengba_cost"];
        }

        /// <summary>
        /// Same truncation as Zhengba_cost.
        /// </summary>
        public static float Zhengba_x()
        {
            return (int)variables["zhengba_x"];
        }
    }
}
