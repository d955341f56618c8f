/*
 * Shows one formula card slot: its sprite, a quality-coloured background, its name and an optional
 * count. While shown, it listens for the item's "countChanged" event so the count text follows
 * changes. Clicks are forwarded only when the item still has a positive count. Close removes the
 * listener and hides every part, so Close must run before the slot is shown for another item.
 */
using formula.model;
using System;
using framework.utils;
using utils;

namespace formula.ui
{
    public class FormulaCardItem
    {
        private UnityEngine.UI.Image img;
        private UnityEngine.UI.Text nameTxt;
        private UnityEngine.UI.Text numTxt;
        private UnityEngine.UI.Image bg1;
        private UnityEngine.UI.Image bg0;
        private int currQ;
        private string currRes;
        private System.Action<formula.model.FormulaItem> clickFunc;
        public formula.model.FormulaItem item;
        /// <summary>
        /// Counts below this threshold are drawn in red. The default is 0, so nothing turns red
        /// until SetMinNum is called.
        /// </summary>
        private int min;

        public FormulaCardItem(UnityEngine.Transform imgT, UnityEngine.Transform bg0T, UnityEngine.Transform bg1T, UnityEngine.Transform nameT, UnityEngine.Transform numT, Action<formula.model.FormulaItem> click)
        {
            img = imgT.GetComponent<UnityEngine.UI.Image>();
            clickFunc = click;
            bg0 = bg0T.GetComponent<UnityEngine.UI.Image>();
            bg1 = bg1T.GetComponent<UnityEngine.UI.Image>();
            // The click target is the bg1 object's Button, not the card image.
            bg1T.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(ClickHandler);
            nameTxt = nameT.GetComponent<UnityEngine.UI.Text>();
            // The count text is optional. Every use of numTxt is guarded, so slots without one
            // simply show no number.
            if (numT != null)
            {
                numTxt = numT.GetComponent<UnityEngine.UI.Text>();
            }
        }
        /// <summary>
        /// 显示卡片与补丁
        /// </summary>
        public void Show(formula.model.FormulaItem item)
        {
            img.gameObject.SetActive(true);
            bg0.gameObject.SetActive(true);
            bg1.gameObject.SetActive(true);
            nameTxt.gameObject.SetActive(true);
            if (numTxt != null)
            {
                numTxt.gameObject.SetActive(true);
            }
            this.item = item;
            // The listener added here is removed only in Close, so each Show needs a matching
            // Close.
            item.AddEventListener("countChanged", CountChanged);
            nameTxt.text = item.data.name;
            ShowNum();
            if (currRes != item.data.resid)
            {
                 img.sprite = managers.Proxies.res.GetRes(item.data.resid);
            }
            if (currQ != item.data.quality)
            {
                bg0.color = UnityUtils.GetColor(Style.GetQualityColor(item.data.quality));
                bg1.sprite = managers.Proxies.res.LoadSprite("UI/卡品质框", "k" + item.data.quality);
            }
        }
        /// <summary>
        /// 显示当前卡片数量
        /// </summary>
        private void ShowNum()
        {
            if (item == null || numTxt == null)
            {
                return;
            }
            // For example, with min 3 a count of 2 is shown in red, while a count of 3 is shown
            // plainly.
            if (item.count < min)
            {
                numTxt.text = Style.SetColor(item.count.ToString(), "#FF0000");
            }
            else
            {
                numTxt.text = item.count.ToString();
            }
        }
        /// <summary>
        /// 卡片数量改变
        /// </summary>
        private void CountChanged(com.jallevia.events.Event e)
        {
            ShowNum();
        }
        /// <summary>
        /// 获取点击卡片
        /// </summary>
        private void ClickHandler()
        {
            // Clicking a card with no units left does nothing. This keeps callers from receiving
            // an empty item.
            if (item.count > 0)
            {
                clickFunc(item);
            }
        }
        /// <summary>
        /// 关闭显示
        /// </summary>
        public void Close()
        {
            if (item != null)
            {
                item.RemoveEventListener("countChanged", CountChanged);
            }
            item = null;
            img.gameObject.SetActive(false);
            bg0.gameObject.SetActive(false);
            bg1.gameObject.SetActive(false);
            nameTxt.gameObject.SetActive(false);
            if (numTxt != null)
            {
                numTxt.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// ShowNum runs immediately, so a new threshold recolours the current count without waiting
        /// for a count change.
        /// </summary>
        public void SetMinNum(int min)
        {
            this.min = min;
            ShowNum();
        }
    }
}
