/*
 * Renders one product or privilege-card slot of the charge list and opens the quantity panel when
 * its buy button is pressed. The slot's background, icon, button, ribbon and badge are separate
 * transforms passed in by the list, so SetActive toggles them alongside the item's own texts. Show
 * and ShowCard each clear the other's data field, and Charge later uses those fields to pick which
 * kind of product to pass to PayChooseCn. A guest account is first prompted to bind an account
 * before charging.
 */
using System.Security.Cryptography.X509Certificates;
using framwork.cc;
using messages.down;
using UnityEngine;
using UnityEngine.UI;
using uihandler;

namespace mall.ui
{
    /// <summary>
    /// 充值界面
    /// </summary>
    public class ChargeItem : UIItem
    {
        /// <summary>
        /// These are siblings passed in separately rather than children of transformV; SetActive
        /// toggles them itself.
        /// </summary>
        private Transform bgT;
        private Image icon;
        private XButton btn;

        private Transform caidaiT;
        private Text tongbaoTxt;
        private Text tipsTxt;
        private Text priceTxt;
        private Text introTxt;
        private Text t0;
        private Text expTxt;
        private PurchaseUI.ProductInfo data;
        private PurchaseCardUI.ProductInfo cardData;

        private Text offTxt;
        private Transform offIcon;

        /// <summary>
        /// Resource id of the sprite currently shown; when the id matches, the GetRes reload is
        /// skipped.
        /// </summary>
        private string currRes;

        public ChargeItem(Transform transformV, Transform bgBase, Transform iconBase, Transform btnBase,
            Transform caidaiBase, Transform offIcon) :
            base(transformV)
        {
            this.bgT = bgBase;
            this.icon = iconBase.GetComponent<Image>();
            this.btn = new XButton(btnBase, C.c("购买"), ClickHandler, Find("btnTxt"));
            caidaiT = caidaiBase;

            this.tongbaoTxt = GetChild<Text>("tongbaoTxt");
            this.tipsTxt = GetChild<Text>("tipsTxt");
            this.priceTxt = GetChild<Text>("priceTxt");
            this.introTxt = GetChild<Text>("introTxt");
            this.expTxt = GetChild<Text>("expTxt");
            t0 = GetChild<Text>("t0");

            offTxt = GetChild<Text>("offTxt");
            offTxt.text = C.c("已购");
            this.offIcon = offIcon;

            t0.text = C.c("超值");
            GetChild<Text>("t1").text = C.c("售价：");
        }

        /// <summary>
        /// Loads the saved registration record from persistentDataPath and checks its account
        /// platform. For a guest, ClickOk and Charge are passed to the alert as its two callbacks,
        /// and the method returns so that Charge is not run directly.
        /// </summary>
        void ClickHandler()
        {
            var path = Application.persistentDataPath + "//" + framework.service.URLData.roleNew;
            var role = framework.utils.XFile.GetProtubfFile<scene.main.signin.RegList>(path);
            var dReg = role.dReg;
            if (dReg.accountPlat == "游客")
            {
                uihandler.Alert.Show(string.Format(C.c("您目前处于游客状态，建议您先绑定账号，保证充值结果不会丢失")),
                    ClickOk, Charge, null, C.c("绑定账号"), C.c("继续充值"));
                return;
            }

            Charge();
        }

        /// <summary>
        /// A null data means ShowCard filled the slot. Cards are passed with no cap (limit 0) and
        /// allow a quantity choice only when they are not permanent, that is, when day != -1.
        /// </summary>
        void Charge()
        {
            if (data != null)
            {
                mall.payui.PayChooseCn.Show(data.id, data.currency, data.fee, data.tongbao, data.limitNum);
            }
            else
            {
                mall.payui.PayChooseCn.Show(cardData.id, cardData.currency, cardData.fee, cardData.tongbao, 0,
                    cardData.day != -1);
            }
        }

        void ClickOk()
        {
            bind.BindAccount.Show();
        }

        public void Show(PurchaseUI.ProductInfo data)
        {
            // This must run before the ribbon toggle below, because SetActive turns caidaiT on
            // unconditionally.
            SetActive(true);
            this.data = data;
            this.expTxt.text = string.Empty;
            this.cardData = null;
            this.tongbaoTxt.text = string.Format(C.c("{0}金币"), data.tongbao);
            this.introTxt.text = data.intro;
            if (currRes != data.resid)
            {
                currRes = data.resid;
                this.icon.sprite = managers.Proxies.res.GetRes(data.resid);
            }

            priceTxt.text = string.Format(data.currency, (data.fee / 100f).ToString("0.##"));
            caidaiT.gameObject.SetActive(data.super);
            t0.gameObject.SetActive(data.super);
            string tStr;

            // limitType 0 means no cap text. Otherwise the remaining count is shown; for example,
            // limitNum 5 and usedNum 2 show 3.
            if (data.limitType == 0)
            {
                tStr = string.Empty;
            }
            else
            {
                tStr = string.Format(C.c("限购{0}次"), data.limitNum - data.usedNum);
            }

            // lefttime is in seconds, and integer division gives whole days; 90000 s is 1 day. The
            // countdown is appended only when lefttime is positive and fewer than 31 whole days
            // remain.
            var day = data.lefttime / 60 / 60 / 24;
            if (data.lefttime > 0 && day <= 30)
            {
                tStr += "\n\r";
                tStr += string.Format(C.c("(剩余{0})"), framework.utils.TimeFormatter.DayOrHM(data.lefttime));
            }

            tipsTxt.text = tStr;

            // Purchased badges are only used for cards, so plain products hide them.
            offTxt.gameObject.SetActive(false);
            offIcon.gameObject.SetActive(false);
        }

        public void ShowCard(PurchaseCardUI.ProductInfo cardData)
        {
            // 特权卡处理
            SetActive(true);
            this.cardData = cardData;
            data = null;
            tongbaoTxt.text = string.Concat(cardData.name, "\n\r",
                string.Format(C.c("立即获得{0}金币"), cardData.tongbao));
            string tStr = null;
            // day -1 marks a permanent card. Its tips text is fixed here, so the leftday branch
            // below is skipped.
            if (cardData.day == -1)
            {
                introTxt.text = string.Format(C.c("(每天登录赠送{0}金币)"), cardData.feiqian);
                tStr = C.c("永久有效");
            }
            else
            {
                introTxt.text = string.Format(C.c("({0}天内每天登录赠送{1}金币)"), cardData.day, cardData.feiqian);
            }

            if (currRes != cardData.resid)
            {
                currRes = cardData.resid;
                this.icon.sprite = managers.Proxies.res.GetRes(cardData.resid);
            }

            this.expTxt.text = string.Empty;

            if (tStr == null)
            {
                if (cardData.leftday > 0)
                {
                    tStr = string.Format(C.c("剩余{0}天"), cardData.leftday);
                }
                else
                {
                    tStr = string.Empty;
                }
            }

            tipsTxt.text = tStr;
            priceTxt.text = string.Format(cardData.currency, (cardData.fee / 100f).ToString("0.##"));
            caidaiT.gameObject.SetActive(false);
            t0.gameObject.SetActive(false);
            // Any nonzero leftday shows the purchased badge, for permanent and timed cards alike.
            offTxt.gameObject.SetActive(cardData.leftday != 0);
            offIcon.gameObject.SetActive(cardData.leftday != 0);
        }

        public void Close()
        {
            SetActive(false);
        }

        /// <summary>
        /// offIcon is not toggled here, so Close leaves it in the state the last Show or ShowCard
        /// set.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            bgT.gameObject.SetActive(bl);
            btn.SetActive(bl);
            icon.gameObject.SetActive(bl);
            caidaiT.gameObject.SetActive(bl);
        }
    }
}
