/*
 * Displays the player's fuliIapNewbie offer. Show fills the image, description, original price,
 * reward icons and price from that entry, and picks the buy button or the bought label by status.
 * ClickBuy checks the stored registration record and either charges directly or first offers
 * account binding. Unlike FuliGift, it has no countdown.
 */
using uihandler;
using System.Collections.Generic;
using UnityEngine.UI;
using ProtoBuf;
using static protobufdata.Param;
using managers;
using framework.utils;
using framwork.cc;
using static framework.gui.MonoWapper;
using messages;
using UnityEngine;
using framework.service;
using messages.down;
using framework;
using bind;
using mall.payui;
using scene.main.signin;

namespace fuli
{
	public class FuliNew:UIItem
	{
		Image body;
		List<Icon> iconList;
        Text intro;
        Text orig;
        XButton buy;
        /// <summary>
        /// Set by Show and read by ShowIcon and Charge; Fuli adds the newbie page only when this
        /// entry is non-null.
        /// </summary>
        IapGiftInfo IapNewbieInfo;
        Text boughtTxt;
		public FuliNew(Transform transformV):base(transformV)
		{
			body = Find("body").GetComponent<Image>();
            boughtTxt = Find("boughtTxt").GetComponent<Text>();
						Transform iconsTf = Find("iconList");
			Transform txt = Find("iconTxtGroup");
			Transform fang = Find("faceGroup");
			GetChild<Text>("t1").text = C.c("购买后立即获得以下所有内容");
			iconList = new List<Icon>();
			// Child i of iconList is paired with child i of iconTxtGroup, so the text group needs
			// at least as many children.
			for (int i = 0; i < iconsTf.childCount; i++) {
				Icon icon = new Icon(iconsTf.GetChild(i), 100,100, txt.GetChild(i), fang,null);
				iconList.Add (icon);
			}
			intro = Find ("intro").GetComponent<Text> ();
            orig = Find("orig").GetComponent<Text>();
            buy = new XButton(Find("btn"), C.c("购买"), ClickBuy, Find("btnTxt"));

		}
        public void Show()
        {
            IapNewbieInfo = Proxies.player.vo.fuliIapNewbie;
            body.sprite = Proxies.res.GetRes(IapNewbieInfo.resid);
            intro.text = IapNewbieInfo.body;
            orig.text = IapNewbieInfo.originPrice;
            ShowIcon();
            // fee is divided by 100, trimmed with "0.##" and inserted into the currency pattern:
            // 1200 becomes 12 and 99 becomes 0.99.
            buy.txt.text = string.Format(IapNewbieInfo.currency, (IapNewbieInfo.fee / 100f).ToString("0.##"));
            buy.SetActive(true);

            boughtTxt.gameObject.SetActive(false);



            // Any status other than 1 keeps the defaults: button visible, bought label hidden.
            if (IapNewbieInfo.status == 0)
            {
                buy.SetActive(true);
                boughtTxt.gameObject.SetActive(false);
            }
            else if (IapNewbieInfo.status == 1)
            {
                buy.SetActive(false);
                boughtTxt.text = C.c("已购买");
                boughtTxt.gameObject.SetActive(true);
            }
            SetActive(true);
        }
		void ShowIcon()
		{
	        DisStyle.ShowAwardIcons(new uihandler.vo.AwardIconVo(){ money = IapNewbieInfo.money, items = IapNewbieInfo.item.GetItems(), feiqian = IapNewbieInfo.feiqian, pearl = IapNewbieInfo.pearl, vipExp = IapNewbieInfo.vipExp, iconList = this.iconList });
		}
		void ClickBuy()
		{
            
            // Reads the stored RegList; the accountPlat test chooses between an Alert with bind
            // (ClickOk) and continue (Charge) options, or charging straight away.
            string path = Application.persistentDataPath + "//" + URLData.roleNew;
            RegList data = path.GetProtubfFile<RegList>();
            RegVo dReg = data.dReg;
            if (dReg.accountPlat == "游客")
            {
                Alert.Show(string.Format(C.c("您目前处于游客状态，建议您先绑定账号，保证充值结果不会丢失")), ClickOk, Charge,null,
                    C.c("绑定账号"), C.c("继续充值"),LayerDistance.Lv10);
            }
            else 
            {
                Charge();
            }
		}

        void Charge()
        {
            // Guards against a click before Show has set the entry.
            if (IapNewbieInfo != null)
            {
                PayChooseCn.Show(IapNewbieInfo.id, IapNewbieInfo.currency, IapNewbieInfo.fee, 0, 1, false);
            }
        }
        void ClickOk ()
        {
            BindAccount.Show();
        }
	}
}
