/*
 * Loads the Carib top bar view, wraps six of its root-level buttons in MainBtnItem objects, each
 * paired with a number, and switches each on at construction; Dispose destroys the view's
 * GameObject.
 */
using System.Collections.Generic;
using framwork.cc;
using framework.gui;
using mainui.ui.btns;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace mainui.ui
{
    public class CaribTopUI : UIItem
    {
        public List<MainBtnItem> list;
        public CaribTopUI(Transform parent) : base(MonoWapper.GetView("module/carib/caribTop", parent).transform)
        {
            list = new List<MainBtnItem>
            {
                new MainBtnItem(Find("mapBtn"), 4),
                new MainBtnItem(Find("sysBtn"), 3),
                new MainBtnItem(Find("rankBtn"), 31),
                new MainBtnItem(Find("palaceBtn"), 32),
                new MainBtnItem(Find("dailyBtn"), 38),
                new MainBtnItem(Find("mallBtn"), 36),
            };

            // Each item is activated once here, and nothing else in this class changes them later.
            foreach (var i in list)
            {
                i.SetActive(true);
            }
        }
        public void Dispose()
        {
            GameObject.Destroy(gameObject);
        }
    }
}
