/*
 * Builds the left column of the main screen: a timed-award widget and the fuli button. Between
 * OnActive and Disabled it refreshes the button when the player's level or fuli state changes.
 */
using com.jallevia.events;
using framework.gui;
using managers;
using managers.events;
using mainui.ui.btns;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using Event = com.jallevia.events.Event;

namespace mainui.ui
{
    public class MainLeftUI : UIItem
    {
        public List<MainBtnItem> list;

        MainBtnFuli fuliBtn;

        public MainLeftUI(Transform transformV) : base(transformV)
        {

            // Not stored here, because MainTimeAward registers its own listener and removes it
            // when its task ends.
            new MainTimeAward(transform);

            fuliBtn = new MainBtnFuli(Find("fuliBtn"), 25);

            list = new List<MainBtnItem> { fuliBtn, };
        }

        public void OnActive()
        {
            Proxies.player.AddEventListener(PlayerEvent.FULI_CHANGED, FuliChanged);
            Proxies.player.AddEventListener("LEVEL_CHANGE", LevelChanged);
            LevelChanged(null);
        }

        public void Disabled()
        {
            Proxies.player.RemoveEventListener(PlayerEvent.FULI_CHANGED, FuliChanged);
            Proxies.player.RemoveEventListener("LEVEL_CHANGE", LevelChanged);
        }

        private void FuliChanged(Event e)
        {
            fuliBtn.RefreshLv();
        }

        private void LevelChanged(Event e)
        {
            PlayerEvent levelEvent = e as PlayerEvent;
            // The arrow is shown only for a real level event whose new level equals the fuli
            // button's configured level. The null call from OnActive just refreshes the buttons.
            if (levelEvent != null && levelEvent.currLv == fuliBtn.btnData.level)
            {
                fuliBtn.ShowArrow();
            }

            foreach (MainBtnItem i in list)
            {
                i.RefreshLv();
            }
        }
    }
}
