/*
 * Divides money by VariableData.GetTongbaoMoney(), rounds the result up with Mathf.Ceil, and casts
 * it to int.
 */
using UnityEngine;

namespace managers.data
{
    public class PriceData
    {
        /// <summary>
        /// 根据money换算多少铜钱受
        /// </summary>
        /// <param name="money"></param>
        /// <returns></returns>
        public static int GetTongbaoByMoney(long money)
        {
            return (int)Mathf.Ceil(money / VariableData.GetTongbaoMoney());
        }
    }
}
