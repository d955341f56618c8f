using System;
using framework.gui;
using framework.utils;
using managers;
using managers.events;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using Event = com.jallevia.events.Event;

namespace mainui.ui
{
    /// <summary>
    /// Tip line of the main screen, fed from the tips table (HelpData): while the player keeps
    /// tips switched on (MySaveProxy.useTips), a level-up shows a random level-up tip and
    /// arriving in a port a random trade tip, chosen for the current scene. A tip stays for
    /// SHOW_TIME ms. It lives as long as the main screen, so its listeners are never removed.
    /// </summary>
    public class MainTips : UIItem
    {
        /// <summary>
        /// How long one tip stays, in milliseconds.
        /// </summary>
        const int SHOW_TIME = 8000;

        Text txt;
        XTimer timer;

        public MainTips(Transform parent) : base(MonoWapper.GetView("module/mainTips", parent).transform)
        {
            txt = GetChild<Text>("txt");
            timer = new XTimer(gameObject.AddComponent<MonoFrameObject>(), SHOW_TIME, Hide);

            Proxies.player.AddEventListener(PlayerEvent.LEVEL_CHANGE, LevelChange);
            Proxies.scene.AddEventListener("sceneChanged", SceneChanged);
            Proxies.player.AddEventListener(PlayerEvent.CLEAR_DATA, ClearData);
            SetActive(false);
        }

        private void LevelChange(Event e)
        {
            ShowTips(HelpData.TIPS_LV);
        }

        private void SceneChanged(Event e)
        {
            if (Proxies.scene.currScene == "City")
            {
                ShowTips(HelpData.TIPS_BUY);
            }
        }

        private void ClearData(Event e)
        {
            Hide();
        }

        private void ShowTips(int type)
        {
            if (!Proxies.save.useTips)
            {
                return;
            }
            // Before the zone is known the scene counts as 0, the scene of the common tips.
            int sceneid = Proxies.player.vo.zone == null ? 0 : Proxies.player.vo.zone.sceneid;
            string tips;
            try
            {
                tips = HelpData.GetRandomTips(type, sceneid);
            }
            catch (ArgumentOutOfRangeException)
            {
                // The table has no tip of this kind for the scene.
                return;
            }
            if (string.IsNullOrEmpty(tips))
            {
                return;
            }
            txt.text = tips;
            SetActive(true);
            // Starting again restarts the count, so a new tip gets its full time.
            timer.Start();
        }

        private void Hide()
        {
            timer.Stop();
            SetActive(false);
        }
    }
}
