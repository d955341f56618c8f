using System.Collections.Generic;
using mainui.ui.btns;
using managers;
using managers.events;
using uihandler;
using UnityEngine;
using Event = com.jallevia.events.Event;

namespace mainui.ui
{
    /// <summary>
    /// Top bar of the main screen. Each button is linked to the number of its menu (MenuProxy
    /// GuildBtn), as in CaribTopUI and MainBottomUI; the buttons with their own show rule
    /// (first recharge, limited events, help, guest account, invite) use their own classes.
    /// </summary>
    public class MainTopUI : UIItem
    {
        public List<MainBtnItem> list;

        public MainTopUI(Transform v) : base(v)
        {
            list = new List<MainBtnItem>
                {
                    new MainBtnItem(Find("mapBtn"), 4),
                    new MainBtnItem(Find("sysBtn"), 3),
                    new MainBtnItem(Find("rankBtn"), 14),
                    new MainBtnItem(Find("mallBtn"), 2),
                    new MainBtnItem(Find("mailBtn"), 13),
                    new MainBtnItem(Find("vipBtn"), 19),
                    new MainFirstBtn(Find("firstBtn"), 15),
                    new MainBtnLimit(Find("limitBtn"), 22),
                    new MainBtnHelp(Find("helpBtn"), 24),
                    new MainBtnAccount(Find("accountBtn"), 23),
                    new MainBtnInvite(Find("inviteBtn"), 30),
                };
        }

        public void OnActive()
        {
            Proxies.player.AddEventListener("LEVEL_CHANGE", LevelChanged);
            Proxies.player.AddEventListener(PlayerEvent.FIRST_RECHARGE_CHANGE, LevelChanged);
            Proxies.save.AddEventListener(Event.CHANGED, LevelChanged);
            // Run once so the buttons match the current level before any event fires.
            LevelChanged(null);
        }

        public void Disabled()
        {
            Proxies.player.RemoveEventListener("LEVEL_CHANGE", LevelChanged);
            Proxies.player.RemoveEventListener(PlayerEvent.FIRST_RECHARGE_CHANGE, LevelChanged);
            Proxies.save.RemoveEventListener(Event.CHANGED, LevelChanged);
        }

        public void ClearData()
        {
            foreach (var i in list)
            {
                i.Reset();
            }
        }

        /// <summary>
        /// Each button gets the dialog number and decides for itself whether to show.
        /// </summary>
        internal void RefreshBtns(int usedDialog)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Show(usedDialog);
            }
        }

        internal void RefreshBtns(List<int> usedDialogList)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Show(usedDialogList);
            }
        }

        private void LevelChanged(Event e)
        {
            foreach (var i in list)
            {
                i.RefreshLv();
            }
        }
    }
}
