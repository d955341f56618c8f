/*
 * Shows a share button only when the platform proxy reports that sharing is possible. A click
 * forwards the type and param last stored by SetData to the menu proxy's share view.
 */
using managers;
using UnityEngine;
using UnityEngine.UI;

namespace uihandler
{
    public class ShareBtn : UIItem
    {
        private int param;
        private int type;

        public ShareBtn(Transform transformV) : base(transformV)
        {
            if (Proxies.plat.CanShare())
            {
                gameObject.SetActive(true);
                var btn = transformV.GetComponent<Button>();
                btn.onClick.AddListener(ClickHandler);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        public void SetData(int type, int param = 0)
        {
            this.type = type;
            this.param = param;
        }

        private void ClickHandler()
        {
            Proxies.menu.ShowShare(type, param);
        }

        /// <summary>
        /// Activation requests are ignored when sharing is unavailable, so a button hidden in the
        /// constructor stays hidden.
        /// </summary>
        public override void SetActive(bool bl)
        {
            if (Proxies.plat.CanShare()) base.SetActive(bl);
        }
    }
}
