/*
 * Draws a fill bar for the Carib wuzi value against VariableData.WuziMax and opens the wuzi menu
 * when the background is clicked. OnActive subscribes to the proxy's update event and redraws at
 * once; Disabled removes that listener.
 */
using framwork.cc;
using framework.gui;
using managers;
using managers.data;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace mainui.ui
{
    public class CaribWuziUI : UIItem
    {
        float barW;
        RectTransform bar;
        public CaribWuziUI(Transform parent) : base(MonoWapper.GetView("module/carib/wuziui", parent).transform)
        {
            GetChild<Text>("t0").text = C.c("点击补充");
            // The background width is read once and serves as the full-bar width.
            barW = Find("barBg").GetComponent<RectTransform>().sizeDelta.x;
            bar = GetChild<RectTransform>("bar");
            GetChild<Button>("bg").onClick.AddListener(ClickWz);
            DisStyle.LayoutNotch(this.transform.gameObject, true);
        }

        void ClickWz()
        {
            Proxies.menu.ShowWuzi();
        }

        public void OnActive()
        {
            Proxies.carib.AddEventListener(CaribProxy.WUZI_UPDATE, WuziUpdate);
            WuziUpdate();
        }

        void WuziUpdate(com.jallevia.events.Event e = null)
        {
            // The float cast forces fractional division, so partial fills are not truncated to 0.
            var v = (float)Proxies.carib.data.wuzi / VariableData.WuziMax();
            var w = barW * v;
            // Widths of 5 or less hide the bar, and widths under 30 are raised to 30. With a
            // 200-wide background and a max of 100, wuzi 2 gives 4 (hidden), wuzi 10 gives 20
            // (drawn at 30) and wuzi 50 gives 100.
            if (w <= 5)
            {
                bar.gameObject.SetActive(false);
                return;
            }
            else if (w < 30)
            {
                w = 30;
            }
            bar.gameObject.SetActive(true);
            bar.sizeDelta = new Vector2(w, bar.sizeDelta.y);
        }

        public void Disabled()
        {
            Proxies.carib.RemoveEventListener(CaribProxy.WUZI_UPDATE, WuziUpdate);
        }

        public void Dispose()
        {
            GameObject.Destroy(gameObject);
        }
    }
}
