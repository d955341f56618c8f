/*
 * Menu panel whose btn0 opens the dare panel through Proxies.menu. btn1 and btn2 are drawn grey
 * and only show a notice when clicked. A marker is updated each time the panel goes live.
 */
using framework.gui;
using UnityEngine.Events;
using UnityEngine.UI;
using framework.utils;
using managers;
using uihandler;

namespace dare
{
    public class CampfightMenu : Panel
    {
        public static void Show()
        {
            InitPanel<CampfightMenu>("campfightMenu", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle("势力战菜单");
            this.GetChild<Button>("btn0").onClick.AddListener(ClickBtn0);
            this.GetChild<Button>("btn1").onClick.AddListener(ClickBtn1);
            this.GetChild<Button>("btn2").onClick.AddListener(ClickBtn2);
            SetVisible();
            Style.SetGray(this.GetChild<Image>("btn1"), true);
            Style.SetGray(this.GetChild<Image>("btn2"), true);
        }

        protected override void OnLive()
        {
            // The point0 marker is shown only while the player's dareAwardStatus equals 1.
            Find("point0").gameObject.SetActive(Proxies.player.vo.dareAwardStatus==1);
        }

        void ClickBtn1()
        {
            Alert.ShowNotice(framwork.cc.C.c("该功能暂未开放"));
        }

        void ClickBtn2()
        {
            Alert.ShowNotice(framwork.cc.C.c("该功能暂未开放"));
        }

        void ClickBtn0()
        {
            Proxies.menu.ShowDare();
        }
    }
}
