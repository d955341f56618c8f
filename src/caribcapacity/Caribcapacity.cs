/*
 * Drives the captain capacity panel. InitFace builds the captain list and three sub-views. OnLive
 * fills the list, subscribes to item and captain events and selects the first captain. OnDead
 * unsubscribes. Every refresh goes through SelectCaptain, which sets the captain's body sprite and
 * then shows either MasterUI (capacity 1) or CapacityUI together with LegendTrueIntroUI.
 * CapacityUI and MasterUI write to the same introTxt Text, so whichever was shown last owns its
 * content. Upgrade clicks in CapacityUI come back through UpCapacity to CapacityModel.
 */
namespace caribcapacity
{
    using caribcapacity.model;
    using caribcapacity.ui;
    using captain.ui;
    using com.jallevia.events;
    using framework.gui;
    using framwork.cc;
    using managers;
    using static protobufdata.Param;
    using UnityEngine;
    using UnityEngine.UI;

    public class Caribcapacity : Panel
    {
        private CaptainContent content;
        /// <summary>
        /// Last item passed to SelectCaptain; the event handlers re-select it with isMust so the
        /// view picks up new data for the same item.
        /// </summary>
        private CaptainItem selectedItem;
        private Image face;
        private Transform shineIcon;

        private CapacityUI capacity;
        private MasterUI master;
        private LegendTrueIntroUI legendTrueIntro;

        /// <summary>
        /// Sends the upgrade request; its reply handling lives entirely in CapacityModel.
        /// </summary>
        private CapacityModel pm = new CapacityModel();

        public static void Show()
        {
            Panel.InitPanel<Caribcapacity>("carib/caribcapacity", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            this.SetTitle(C.c("升阶"));

            content = new CaptainContent(Find("captain/view/content"), SelectCaptain);
            shineIcon = content.Find("shineIcon");
            face = this.GetChild<Image>("face");

            this.GetChild<Text>("t0").text = C.c("升阶效果");

            Text introTxt = this.GetChild<Text>("introTxt");
            // UpCapacity is CapacityUI's upgrade callback, so the request uses whichever captain
            // is selected at click time.
            capacity = new CapacityUI(Find("capacity"), Find("capacityTipsTxt"), introTxt, UpCapacity);
            master = new MasterUI(Find("master"), introTxt);

            legendTrueIntro = new LegendTrueIntroUI(Find("legendTrueIntro"));
        }

        protected override void OnLive()
        {
            this.content.ShowCaptain();
            // These listeners are removed in OnDead with the same event names and handlers; the
            // two sets must stay matched.
            Proxies.item.AddEventListener("仓库道具改变", ItemChanged);
            Proxies.captain.AddEventListener("CAPTAIN_UPDATE", CaptainUpdate);
            // Needs at least one captain in content.itemList, since index 0 throws on an empty
            // list; isMust forces a full refresh.
            SelectCaptain(content.itemList[0], true);
            this.SetVisible(true, false);
        }

        protected override void OnDead()
        {
            Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
            Proxies.captain.RemoveEventListener("CAPTAIN_UPDATE", CaptainUpdate);
        }

        private void ItemChanged(com.jallevia.events.Event e)
        {
            // The refresh is scheduled through CallLater instead of running inside the event
            // handler itself.
            framework.Core.CallLater(UpdateItems);
        }

        private void CaptainUpdate(com.jallevia.events.Event obj)
        {
            // Rebuilds the list, then re-applies the stored selection with isMust so it is redrawn
            // even though the item did not change.
            content.ShowCaptain();
            SelectCaptain(selectedItem, true);
        }

        private void UpdateItems()
        {
            SelectCaptain(selectedItem, true);
        }

        private void SelectCaptain(CaptainItem item, bool isMust = false)
        {
            // Re-selecting the same item is skipped unless isMust is true; the event handlers pass
            // true because the item is the same but its data is not.
            if (selectedItem == item && !isMust)
            {
                return;
            }
            selectedItem = item;
            // Moves the highlight to the chosen item's world position.
            shineIcon.position = utils.UnityUtils.Clone(selectedItem.transform.position);

            string resid;
            Commando comman = managers.data.CaptainData.GetCommando(item.captain.id);
            // Falls back to the default lead sprite for the captain's sex when there is no
            // commando entry or it has no body resource; CapacityModel resolves the sprite the
            // same way.
            if (comman == null || string.IsNullOrEmpty(comman.bodyresid))
            {
                resid = managers.data.ResidData.GetLead(item.captain.sex);
            }
            else
            {
                resid = comman.bodyresid;
            }
            this.face.sprite = managers.Proxies.res.GetRes(resid);


            // Capacity 1 shows the title and badge view; any other value shows the upgrade cost
            // and the level-4 intro.
            if (item.captain.capacity == 1)
            {
                capacity.SetActive(false);
                legendTrueIntro.SetActive(false);
                master.SetActive(true);
                master.Show();
            }
            else
            {
                capacity.SetActive(true);
                legendTrueIntro.SetActive(true);
                master.SetActive(false);
                capacity.Show(selectedItem.captain);
                legendTrueIntro.Show(selectedItem.captain);
            }

        }

        private void UpCapacity()
        {
            pm.UpCapacity(selectedItem.captain.captainid);
        }

    }
}
