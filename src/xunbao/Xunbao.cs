/*
 * Runs a treasure-hunt panel for one city. The static Show builds the view once from a prefab,
 * stores the city id and activates it. OnActive passes that id to pm.XunbaoUI, and pm calls back
 * into Refresh (directly, or through UiDone) whenever its data arrives or changes. Refresh reads
 * pm.data, uses data.type (cases 0 to 5) to choose the tip text, action-button label, icon state
 * and whether a figure or a box is drawn, and uses data.status to decide whether the action button
 * and check mark show. The go and action buttons forward to pm, and XunbaoBox swaps one box image
 * between a lit and an unlit sprite.
 */
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using xunbao.model;

namespace xunbao
{
    /// <summary>
    /// 寻宝主界面
    /// </summary>
    public class Xunbao : MonoWapper
    {
        /// <summary>
        /// Shared by every Show call and cleared in OnDispose, so the next Show after disposal
        /// builds a fresh view.
        /// </summary>
        private static Xunbao instance;
        public static void Show(int cityid)
        {
            if (instance == null)
            {
                // Only the first call loads the view and sets up its canvas; later calls reuse the
                // same component.
                GameObject go = MonoWapper.GetView("module/carib/xunbao");
                instance = go.AddComponent<Xunbao>();
                Canvas canvas = go.GetComponent<Canvas>();
                canvas.worldCamera = framework.Core.uiCamera;
                canvas.planeDistance = 1;
                canvas.sortingOrder = 0;
            }
            // The city id is stored before the object is activated, and OnActive later passes it
            // to pm.XunbaoUI.
            instance.cityid = cityid;
            instance.gameObject.SetActive(true);
            // Once this view is shown, panels at layer Lv1 are closed.
            Panel.CloseLv(LayerDistance.Lv1);
        }

        XunbaoModel pm = new XunbaoModel();

        Text apTxt;
        Text progressTxt;
        int cityid;
        Image body;

        Transform box;

        MoneyLabel goMoney;
        MoneyLabel money;

        Icon icon;

        Transform gou;

        XButton buyBtn;

        Text tipsTxt;

        TMPro.TextMeshProUGUI powerTxt;
        Transform powerBg;

        List<XunbaoBox> boxList;

        private Text pBoxTxt;

        void Awake()
        {
            // The callbacks are set first, so any data pm delivers afterwards reaches Refresh.
            pm.uiDone = UiDone;
            pm.refreshUI = Refresh;

            apTxt = GetChild<Text>("apTxt");
            progressTxt = GetChild<Text>("progressTxt");

            tipsTxt = GetChild<Text>("tipsTxt");

            GameObject closeObj = GetChild<Button>("bg/closeBtn").gameObject;
            closeObj.GetComponent<Button>().onClick.AddListener(ClickExit);

            box = Find("ani/box");
            body = GetChild<Image>("ani/body");
            pBoxTxt = GetChild<Text>("pBoxTxt");

            goMoney = new MoneyLabel(Find("goMoney"), Find("goMoneyTxt"));
            money = new MoneyLabel(Find("money"), Find("moneyTxt"));

            Button goBtnObj = GetChild<Button>("goBtn");
            goBtnObj.onClick.AddListener(ClickGo);


            icon = new Icon(Find("icon"), 150, 150, Find("iconTxt"), Find("faceGroup"), Find("frontGroup"));

            gou = Find("gou");

            buyBtn = new XButton(Find("buyBtn"), string.Empty, ClickBtn, Find("buyBtnTxt"));

            powerBg = Find("powerBg");
            powerTxt = GetChild<TMPro.TextMeshProUGUI>("powerTxt");
            Transform boxG = Find("boxG");
            Transform boxEftG = Find("boxEftG");

            boxList = new List<XunbaoBox>();
            // Boxes in boxG and effects in boxEftG are paired by child index, so boxEftG needs at
            // least as many children as boxG or GetChild fails.
            for (int i = 0; i < boxG.childCount; i++)
            {
                XunbaoBox b = new XunbaoBox(boxG.GetChild(i), boxEftG.GetChild(i));
                boxList.Add(b);
            }

            // The four buttons miBtn0, miBtn1, miBtn2 and readmeBtn all open the same rule text;
            // miBtnR opens the Rare view instead.
            Button ruleObj = GetChild<Button>("miBtn0");
            ruleObj.GetComponent<Button>().onClick.AddListener(ClickRule);

            ruleObj = GetChild<Button>("miBtn1");
            ruleObj.GetComponent<Button>().onClick.AddListener(ClickRule);

            ruleObj = GetChild<Button>("miBtn2");
            ruleObj.GetComponent<Button>().onClick.AddListener(ClickRule);

            ruleObj = GetChild<Button>("readmeBtn");
            ruleObj.GetComponent<Button>().onClick.AddListener(ClickRule);

            ruleObj = GetChild<Button>("miBtnR");
            ruleObj.GetComponent<Button>().onClick.AddListener(ClickMi);
        }


        protected override void OnActive()
        {
            Proxies.scene.DispatchEvent("FACTORY_SHOW");
            pm.XunbaoUI(cityid);
        }
        /// <summary>
        /// Hiding body and box here keeps the previous event's picture from showing on reopen
        /// before Refresh runs again. FACTORY_CLOSE pairs with the FACTORY_SHOW sent in OnActive.
        /// </summary>
        protected override void Disabled()
        {
            body.gameObject.SetActive(false);
            box.gameObject.SetActive(false);
            Proxies.scene.DispatchEvent("FACTORY_CLOSE");
        }

        protected override void OnDispose()
        {
            // Clearing the static reference makes the next Show rebuild the view.
            base.OnDispose();
            instance = null;
        }

        void ClickExit()
        {

            // Closing only deactivates the object; instance and its data stay for the next Show.
            gameObject.SetActive(false);
        }

        void ClickBtn()
        {
            pm.XunbaoAct();
        }

        void UiDone()
        {
            Refresh();
        }

        void Refresh()
        {
            // Refresh redraws everything from pm.data, so it can be called again at any time
            // without keeping earlier state.
            apTxt.text = pm.data.freeXunnum.ToString();

            progressTxt.text = pm.data.xunProgress.ToString();

            // When no free attempts remain, the go cost shows as xunTongbao; otherwise it shows as
            // xunMoney.
            if (pm.data.freeXunnum <= 0)
            {
                goMoney.ShowTongbao(pm.data.xunTongbao);
            }
            else
            {
                goMoney.ShowMoney(pm.data.xunMoney);
            }

            // Only the first item of itemlist is shown, and up stays null when the list is empty.
            UpdateItem up = null;
            if (pm.data.itemlist.Count > 0)
            {
                up = ProtobufUtils.GetItems(pm.data.itemlist)[0];
            }
            money.SetActive(false);
            // The action button shows only during an event (type not 0) whose status is 1.
            buyBtn.SetActive(pm.data.type != 0 && pm.data.status == 1);

            string tips = null;

            switch (pm.data.type)
            {
                case 0:
                    tips = C.c("点击【前进】开始寻宝");
                    break;
                case 1:
                    string itemName = ProtobufUtils.GetItemName(pm.data.itemlist);
                    tips = string.Format(C.c("一群海盗挡在了你面前，战胜他们可以获得{0}"),itemName );
                    buyBtn.SetLabel(C.c("攻击"));
                    break;
                case 2:
                    string cur = managers.constant.CurrencyType.GetName(pm.data.currency);
                    tips = string.Format(C.c("一位神秘商人告诉你，他有一个来自{0}掉落的道具，并且买一赠一，你愿意以{1}{2}买下吗？当前{3}:{4}"),
                        DisStyle.GetRoleName(pm.data.rolename, pm.data.server),
                        pm.data.cost,
                        cur,
                        cur,
                        Proxies.player.GetCurrency(pm.data.currency)
                        );
                    money.ShowVaule(pm.data.cost, pm.data.currency);
                    money.SetActive(true);
                    buyBtn.SetLabel(C.c("购买"));
                    break;
                case 3:
                    // Remaining boxes are total minus num, so total 10 and num 3 gives 7.
                    // Remaining rare treasures are VariableData.XunRareNum() minus rareNum.
                    tips = string.Format(C.c("你找到一个宝箱!快打开看看吧!(此城市内还有{0}个宝箱和{1}个秘宝)"), pm.data.total - pm.data.num, VariableData.XunRareNum() - pm.data.rareNum);
                    buyBtn.SetLabel(C.c("打开"));
                    break;
                case 4:
                    tips = string.Format(C.c("{0}在这里和你争夺宝藏，战胜他可以获得行动力*{1}"), DisStyle.GetRoleName(pm.data.rolename, pm.data.server), pm.data.xunNum);
                    buyBtn.SetLabel(C.c("攻击"));
                    break;
                case 5:
                    tips = string.Format(C.c("你找到了稀有的全服秘宝!快打开看看吧!(此城市内还有{0}个宝箱和{1}个秘宝)"), pm.data.total - pm.data.num, VariableData.XunRareNum() - pm.data.rareNum);
                    buyBtn.SetLabel(C.c("打开"));
                    break;
            }

            // Boxes light up in index order up to rareNum; with rareNum 2 and three boxes, boxes 0
            // and 1 shine and box 2 does not.
            for (int i = 0; i < boxList.Count; i++)
            {
                XunbaoBox b = boxList[i];
                b.Shine(pm.data.rareNum > i);
            }


            pBoxTxt.text = pm.data.num + "/" + pm.data.total;

            tipsTxt.text = tips;

            // The power badge and its background show only when power is above 0.
            if (pm.data.power > 0)
            {
                powerTxt.text = pm.data.power.ToString();
                powerTxt.gameObject.SetActive(true);
                powerBg.gameObject.SetActive(true);
            }
            else
            {
                powerTxt.gameObject.SetActive(false);
                powerBg.gameObject.SetActive(false);
            }


            // Types 0 and 4 hide the icon. Status 2 or type 1 shows the full item. Any other case
            // shows a placeholder sprite with the item's quality, and type 2 also adds intro "2".
            if (pm.data.type == 4 || pm.data.type==0)
            {
                icon.SetActive(false);
            }
            else
            {
                icon.SetActive(true);

                if (pm.data.status == 2 || pm.data.type == 1)
                {
                    icon.ShowData(up);
                }
                else
                {
                    icon.ShowNone();
                    if (pm.data.type == 2)
                    {
                        icon.ShowIntro("2");
                    }
                    icon.ShowQulity(up.data.quality);
                    icon.ShowRes("item_noone.psd");
                }
            }

            // The check mark shows exactly when status is 2.
            gou.gameObject.SetActive(pm.data.status == 2);

            // box.parent holds both the figure and the box, so type 0 hides the whole event
            // picture.
            box.parent.gameObject.SetActive(pm.data.type != 0);

            if (pm.data.type != 0)
            {
                // Types 3 and 5 show the box; types 1, 2 and 4 show a figure in body.
                if (pm.data.type == 3 || pm.data.type==5)
                {
                    body.gameObject.SetActive(false);
                    box.gameObject.SetActive(true);
                }
                else
                {
                    body.gameObject.SetActive(true);
                    box.gameObject.SetActive(false);


                    // Type 4 takes its sprite from ResidData.GetLead using sex; types 1 and 2 take
                    // it from resid.
                    if (pm.data.type == 4)
                    {
                        body.sprite = Proxies.res.GetRes(ResidData.GetLead(pm.data.sex));
                    }
                    else
                    {
                        body.sprite = Proxies.res.GetRes(pm.data.resid);
                    }
                }

            }

        }

        void ClickGo()
        {
            // The event picture is hidden at once, before the request; Refresh shows it again if
            // the new type is not 0.
            box.parent.gameObject.SetActive(false);

            pm.XunbaoGo();
        }

        void ClickMi()
        {
            Rare.Show(pm.data.cityid, true);
        }

        /// <summary>
        /// Every rule button shows the same text, taken from TextData.XUNBAO_RULE, at layer Lv10.
        /// </summary>
        void ClickRule()
        {
            int type = TextData.XUNBAO_RULE;
            AlertTxt.Show(C.c("掉落说明"), TextData.GetTxt(type), LayerDistance.Lv10);

        }


    }

    /// <summary>
    /// Wraps one box image in boxG together with its effect node from boxEftG.
    /// </summary>
    public class XunbaoBox
    {
        Image img;
        Transform eft;
        public XunbaoBox(Transform box,Transform eft)
        {
            img = box.GetComponent<Image>();
            this.eft = eft;
        }

        /// <summary>
        /// Passing true sets sprite 寻宝_10 and turns the effect on; false sets 寻宝_9 and turns it
        /// off.
        /// </summary>
        public void Shine(bool bl)
        {
            img.sprite = Proxies.res.LoadSprite("UI/lang/寻宝", bl ? "寻宝_10" : "寻宝_9");
            eft.gameObject.SetActive(bl);
        }
    }

}
