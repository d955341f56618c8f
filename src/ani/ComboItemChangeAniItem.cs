using uihandler;
using UnityEngine;

namespace ani
{
    /// <summary>
    /// One child of ComboItemChangeAni. It is hidden until its turn; Show turns it on, which starts
    /// the change effect the child carries (its animation or particles play on enable).
    /// </summary>
    public class ComboItemChangeAniItem : UIItem
    {
        public ComboItemChangeAniItem(Transform transformV) : base(transformV)
        {
            SetActive(false);
        }

        public void Show()
        {
            SetActive(true);
        }
    }
}
