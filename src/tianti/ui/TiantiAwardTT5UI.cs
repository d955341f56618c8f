/*
 * Wraps a reward panel transform as a UIItem, handing it straight to the base constructor.
 */
using UnityEngine;
using uihandler;
using managers;

namespace tianti.ui
{
    /// <summary>
    /// 天梯5 奖励
    /// </summary>
    public class TiantiAwardTT5UI:UIItem
    {
       
        public TiantiAwardTT5UI(Transform transformV):base(transformV)
        {
          
        }
    }
}
