/*
 * Shows the bounty boss activity. The constructor sets the fixed labels and the intro text.
 * ShowAct then draws the boss's ship face, looks up its NPC name from fooId, shows the bounty
 * total in its currency and makes the panel visible.
 */
using UnityEngine;
using act.model;
using UnityEngine.UI;
using factory.ui;
using framwork.cc;
using messages.down;
using managers.data;
using static protobufdata.Param;
using managers;
using uihandler;

namespace act.ui
{

    public class ActWantedBossUI : UIItem
    {
        private ActModel pm;

        private MoneyLabel money;

        private Text bossnameTxt;

        private ShipFace face;

        public ActWantedBossUI(Transform transformV, ActModel pm) : base(transformV)
        {
            this.pm = pm;
            this.GetChild<Text>("t0").text = C.c("当前赏金总额");
            this.money = new MoneyLabel(Find("money"), Find("moneyTxt"));
            this.GetChild<Text>("introTxt").text = TextData.GetTxt(TextData.LIMET_BOSS);
            bossnameTxt = this.GetChild<Text>("bossnameTxt");
            face = new ShipFace(GetChild<Image>("face"));
        }

        public void ShowAct(TimedActUI.TimedActInfo currLimitAct, TimedBossWatch data)
        {
            face.Show(data.shipresid);
            // The displayed boss name comes from FubenData keyed by fooId, not from the watch data
            // itself.
            Name npcname = FubenData.GetNpcName(data.fooId);
            bossnameTxt.text = npcname.name;
            money.ShowVaule(data.money, data.currency);
            SetActive(true);
        }



    }
}
