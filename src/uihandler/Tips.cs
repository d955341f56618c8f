/*
 * Holds one static BaseTips built from a loaded prefab. Init must run before ShowTips, while
 * CloseItemTips does nothing if Init never ran.
 */
using component;
using managers;
using UnityEngine;
using UnityEngine.UI;
using uihandler.tips;

namespace uihandler
{
    public class Tips
    {
        private static BaseTips tips;
        public static void Init()
        {
            var obj = Proxies.res.Load("Prefabs/other/tips/tips") as GameObject;
            GameObject tipsUi = Object.Instantiate(obj);
            tips = new BaseTips(tipsUi.transform);
        }

        public static void ShowTips(object data, RectTransform rect)
        {
            tips.ShowData(data, rect);
        }

        public static void CloseItemTips()
        {
            if (tips != null)
            {
                tips.Close();
            }
        }

    }
}
