/*
 * Shows what the next capacity level of a captain costs and lets the player upgrade or buy the
 * missing material. Show picks the config entry for the next level. It then either shows a tip
 * (quality below 5, or capacity already 4) or calls ShowCapacity, which computes the required item
 * count, colours the owned/needed ratio and stores lackCount for the fill purchase. The overridden
 * SetActive also toggles the tip text, so each path re-sets that text's visibility after calling
 * it.
 */
namespace caribcapacity.ui
{
    using framework.utils;
    using framwork.cc;
    using managers;
    using messages.down;
    using static protobufdata.Param;
    using UnityEngine;
    using UnityEngine.UI;
    using uihandler;

    public class CapacityUI : UIItem
    {
        private Icon icon;
        private Text itemTxt;
        private MoneyLabel money;
        private Text numTxt;
        private XButton fillBtn;
        private Text alertTipsTxt;
        private Text introTxt;

        private Upcapacity capacity;
        private UpdateItem material;
        /// <summary>
        /// needCount minus the owned count from the last ShowCapacity; it is negative when the
        /// player owns more than needed, and the fill button is hidden then.
        /// </summary>
        private int lackCount;
        private System.Action upCall;

        public CapacityUI(Transform transformV, Transform tipsT, Text introTxt, System.Action upCall)
            : base(transformV)
        {
            this.upCall = upCall;
            this.alertTipsTxt = tipsT.GetComponent<Text>();
            this.introTxt = introTxt;
            this.GetChild<Text>("t0").text = C.c("需要道具");
            this.icon = new Icon(Find("icon"), 128, 128, null, Find("faceGroup"), Find("frontGroup"));
            fillBtn = new XButton(Find("fillBtn"), C.c("补满"), ClickFill, Find("fillBtnTxt"));
            new XButton(Find("btn"), C.c("升阶"), ClickUp, Find("btnTxt"));
            itemTxt = this.GetChild<Text>("itemTxt");
            numTxt = this.GetChild<Text>("numTxt");
            money = new MoneyLabel(Find("money"), Find("moneyTxt"));
        }

        private void ClickUp()
        {
            upCall.Invoke();
        }

        private void ClickFill()
        {
            // The cost is the unit price times the shortfall; e.g. price 20 and lackCount 4 give
            // 80.
            int needMoney = material.data.price_tongbao * lackCount;
            string tips1 = C.c("获得{0}×{1}");
            tips1 = string.Format(tips1, material.GetName(true), lackCount);
            MoneyAlert.Show(tips1, OkGet, null, C.c("购买道具"), needMoney);
        }

        private void OkGet()
        {
            // Buys exactly the shortfall computed by the last ShowCapacity.
            managers.Proxies.item.BuyDirect(material.itemsn, lackCount);
        }

        public void Show(CaptainInfo captain)
        {
            // Looks up the entry for the level after the current one; it is stored even when a tip
            // is shown instead.
            this.capacity = managers.data.CaptainData.GetCapacity(captain.id, managers.constant.CapacityType.GetNext(captain.capacity));
            // Cleared first so the tip branches leave no text from a previously shown captain.
            introTxt.text = string.Empty;
            if (captain.quality < 5)
            {
                ShowCaptainTips(string.Format(C.c("需要先升为{0}船长"), managers.constant.QualityType.GetQualityStr(5, false)));
            }
            else if (captain.capacity == 4)
            {
                ShowCaptainTips(string.Format(C.c("恭喜您拥有{0}"), captain.GetName(true)));
            }
            else if (captain.capacity == 3)
            {
                SetActive(true);
                // SetActive(true) also shows the tip text through the override, so it is hidden
                // again here.
                alertTipsTxt.gameObject.SetActive(false);
                ShowCapacity(capacity);
            }
            else
            {
                SetActive(true);
                alertTipsTxt.gameObject.SetActive(false);
                ShowCapacity(capacity);
            }
        }

        private void ShowCapacity(Upcapacity capacity)
        {
            UpCapacityInfo master = Proxies.carib.GetCaptainMaster(capacity.id);
            material = new UpdateItem();
            // Only the first material entry is used, so the entry must list at least one.
            material.itemsn = capacity.material[0].itemsn;
            material.count = capacity.material[0].count;
            icon.ShowData(material);
            itemTxt.text = material.GetName(true);
            int myCount = Proxies.item.GetItemCount(material.itemsn);

            int needCount = material.count;
            if (master != null)
            {
                // Each player already holding this level adds UpcapacityMore items: base 10, num 3
                // and more 2 give 16.
                needCount += master.num * managers.data.VariableData.UpcapacityMore();
            }
            // Green when the owned count covers the need, red otherwise; e.g. 12/16 is red.
            numTxt.text = Style.SetColor(myCount + "/" + needCount, myCount >= needCount ? "#00FF00" : "#FF0000");
            money.ShowMoney(capacity.price);
            this.introTxt.text = capacity.intro;
            lackCount = needCount - myCount;
            // Fill is offered only when the player is short and the target entry's up_capacity is
            // 3.
            fillBtn.SetActive(needCount > myCount && capacity.up_capacity == 3);
        }
        
        private void ShowCaptainTips(string str)
        {
            // SetActive(false) also hides the tip text through the override, so the text is
            // re-enabled afterwards.
            SetActive(false);
            alertTipsTxt.gameObject.SetActive(true);
            alertTipsTxt.text = str;
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            alertTipsTxt.gameObject.SetActive(bl);
        }

    }

}
