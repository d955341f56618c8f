/*
 * Menu panel whose three buttons open other panels through Proxies.menu. btn0 opens the compose
 * panel on its first tab, btn1 opens the jewellery panel on tab 0, and btn2 opens the compose
 * panel on its second tab.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using compose.model;
using framework.gui;
using managers;
using uihandler;
using utils;

namespace compose
{
    public class ComboMenu : Panel
    {
        public static void Show()
        {
            InitPanel<ComboMenu>("comboMenu", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle("合成菜单");
            this.GetChild<Button>("btn0").onClick.AddListener(ClickBtn0);
            this.GetChild<Button>("btn1").onClick.AddListener(ClickBtn1);
            this.GetChild<Button>("btn2").onClick.AddListener(ClickBtn2);
            SetVisible();
        }

        void ClickBtn0()
        {
            Proxies.menu.ShowCaribCompose(0);
        }

        void ClickBtn1()
        {
            Proxies.menu.ShowJewellery(0);
        }

        void ClickBtn2()
        {
            Proxies.menu.ShowCaribCompose(1);
        }
    }
}
