/*
 * Describes the level-4 capacity entry for a captain: its name, how many players already hold it,
 * and the extra material that adds. The help button opens CaribcapacityRank for that entry's id.
 */
namespace caribcapacity.ui
{
    using caribcapacity;
    using framwork.cc;
    using messages.down;
    using static protobufdata.Param;
    using UnityEngine;
    using UnityEngine.UI;
    using uihandler;

    public class LegendTrueIntroUI : UIItem
    {
        private Upcapacity legendTrue;
        private Button rankBtn;
        private Text tipsTxt;
        private Text nameTxt;

        public LegendTrueIntroUI(Transform transformV)
            : base(transformV)
        {
            rankBtn = this.GetChild<Button>("helpBtn");
            rankBtn.onClick.AddListener(ClickRank);
            this.tipsTxt = this.GetChild<Text>("tipsTxt");
            this.nameTxt = this.GetChild<Text>("nameTxt");
        }

        private void ClickRank()
        {
            // Uses the entry stored by the last Show, so Show must run before the button is
            // clicked.
            CaribcapacityRank.Show(legendTrue.id);
        }

        public void Show(CaptainInfo captain)
        {
            // Always reads the level-4 entry, whatever the captain's current capacity.
            this.legendTrue = managers.data.CaptainData.GetCapacity(captain.id, 4);
            UpCapacityInfo info = managers.Proxies.carib.GetCaptainMaster(legendTrue.id);
            nameTxt.text = DisStyle.GetQualityName(legendTrue.up_name, legendTrue.up_quality);
            string str;
            if (info != null)
            {
                // Same extra-material formula as CapacityUI.ShowCapacity: 3 holders with
                // UpcapacityMore 2 read 3 and 6.
                str = string.Format(C.c("已有{0}人获得，升阶材料增加{1}"), info.num, info.num * managers.data.VariableData.UpcapacityMore());
            }
            else
            {
                str = C.c("目前尚未有玩家获得");
            }
            this.tipsTxt.text = str;
        }

    }
}
