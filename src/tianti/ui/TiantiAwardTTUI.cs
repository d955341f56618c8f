/*
 * Wraps a ladder display panel transform as a UIItem, and its constructor passes the transform
 * unchanged to the base class.
 */
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using managers;

namespace tianti.ui
{
    public class TiantiAwardTTUI:UIItem
    {
        /// <summary>
        /// 天梯表现面板(2-4，新的天梯)
        /// </summary>
        public TiantiAwardTTUI(Transform transformV):base(transformV)
        {
            
        }
		

        public void Show ()
        {
			
        }

        public void Close ()
        {
        }

      
    }
}
