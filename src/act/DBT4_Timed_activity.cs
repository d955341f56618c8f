namespace act
{
    /// <summary>
    /// Activity kinds, as TimedActInfo.type (limited-time list) and Activity.type (weekly list)
    /// carry them.
    /// </summary>
    public class DBT4_Timed_activity
    {
        /// <summary>
        /// Values the code itself states: LimittimeGag 3 (the weekly hot-goods activity, see
        /// EpUI), TopupDay to CostMulti 13 to 16 (ActSalesUI, ActSalesUIItem), the three rankings
        /// 17 to 19 (ActSalesUI.ShowRankAct, ActSalesUIItem.GetAlert2) and RebateConsumption 25
        /// (ActRebateUI). The others are not given anywhere in the client: they are numbered
        /// after the order in which Act.ShowLimitIntro lists them, without clashing with the
        /// known ones, and must be checked against the server's table.
        /// </summary>
        public enum Type
        {
            Boss = 1,
            Fuben = 2,
            LimittimeGag = 3,
            Limittimelogin = 4,

            TopupDay = 13,
            CostDay = 14,
            TopupMulti = 15,
            CostMulti = 16,

            TopupRank = 17,
            CostRank = 18,
            GoldCoinRank = 19,

            StarFishBuy = 20,
            Welfare = 21,
            Collection = 22,
            YuanyangLost = 23,
            RebateTopup = 24,
            RebateConsumption = 25,
        }
    }
}
