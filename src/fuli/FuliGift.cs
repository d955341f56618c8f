/*
 * Displays the player's fuliIapGift offer with a countdown. Show reads that entry and fills the
 * image, texts, reward icons and price, and picks the button or the bought label by status. It
 * also starts a one-second XTimer whose OnTimer rewrites the remaining-time text. ClickBuy checks
 * the locally stored registration record and either goes straight to Charge or first offers
 * account binding through Alert.
 */
using uihandler;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using ProtoBuf;
using static protobufdata.Param;
using managers;
using framework.utils;
using framwork.cc;
using static framework.gui.MonoWapper;
using framework.gui;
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
	public class FuliGift:UIItem
	{
		Image body;
		List<Icon> iconList;
        Text intro;
        Text time;
        Text orig;
        XButton buy;
        /// <summary>
        /// Set by Show; OnTimer, ShowIcon and Charge all read it, so Show must run before the timer
        /// fires or a purchase starts.
        /// </summary>
        IapGiftInfo IapGiftInfo;
        Text boughtTxt;
        DateTime endTime;
        XTimer timer;
		public FuliGift(Transform transformV):base(transformV)
		{
			body = Find("body").GetComponent<Image>();
            boughtTxt = Find("boughtTxt").GetComponent<Text>();
						Transform iconsTf = Find("iconList");
			Transform txt = Find("iconTxtGroup");
			Transform fang = Find("faceGroup");
			GetChild<Text>("t1").text = C.c("购买后立即获得以下所有内容");
			iconList = new List<Icon>();
			// Icon i pairs child i of iconList with child i of iconTxtGroup, so the text group
			// needs at least as many children.
			for (int i = 0; i < iconsTf.childCount; i++) {
				Icon icon = new Icon(iconsTf.GetChild(i), 100,100, txt.GetChild(i), fang,null);
				iconList.Add (icon);
			}
			intro = Find ("intro").GetComponent<Text> ();
            time = Find("time").GetComponent<Text>();
            orig = Find("orig").GetComponent<Text>();
            buy = new XButton(Find("btn"), C.c("购买"), ClickBuy, Find("btnTxt"));

            // Ticks every 1000 ms once Show calls Start; OnTimer is attached right after
            // construction.
            timer = new XTimer(gameObject.AddComponent<MonoFrameObject>(), 1000, null, false);
            timer.OnTimer = OnTimer;


		}
        public void Show()
        {
            // Used without a null check; Fuli adds the gift page only when fuliIapGift is
            // non-null.
            IapGiftInfo = Proxies.player.vo.fuliIapGift;
            body.sprite = Proxies.res.GetRes(IapGiftInfo.resid);
            intro.text = IapGiftInfo.body;
            orig.text = IapGiftInfo.originPrice;
            ShowIcon();
            // The currency string is the format pattern, and fee is in hundredths: 648 gives 6.48
            // and 600 gives 6.
            buy.txt.text = string.Format(IapGiftInfo.currency, (IapGiftInfo.fee / 100f).ToString("0.##"));
            buy.SetActive(true);

            boughtTxt.gameObject.SetActive(false);

            timer.Start();
            // Called once directly so the countdown is correct before the first tick.
            OnTimer();


            // Status 0, and any value other than 1, keeps the defaults set above: button shown,
            // label hidden.
            if (IapGiftInfo.status == 0)
            {
                buy.SetActive(true);
                boughtTxt.gameObject.SetActive(false);
            }
            else if (IapGiftInfo.status == 1)
            {
                buy.SetActive(false);
                boughtTxt.text = C.c("已购买");
                boughtTxt.gameObject.SetActive(true);
            }
            SetActive(true);
        }
        void OnTimer()
        {
            // Milliseconds left are lefttime × 1000 minus XTimer.GetTimer(), and integer division
            // drops the fraction. For example, 3600 and 1,200,500 give 2,399,500 ms, shown as 2399
            // seconds.
            int per = Mathf.RoundToInt(IapGiftInfo.lefttime * 1000L - XTimer.GetTimer());
            int totalSeconds = per / 1000;
            time.text = string.Format(C.c("{0}后结束"), TimeFormatter.hhmmss(totalSeconds));
        }
		void ShowIcon()
		{
	        DisStyle.ShowAwardIcons(new uihandler.vo.AwardIconVo(){ money = IapGiftInfo.money, items = IapGiftInfo.item.GetItems(), feiqian = IapGiftInfo.feiqian, pearl = IapGiftInfo.pearl, vipExp = IapGiftInfo.vipExp, iconList = this.iconList });
		}
		void ClickBuy()
		{
            
            // The registration record is read from the file named by URLData.roleNew under
            // persistentDataPath. When accountPlat equals the literal tested below, an Alert
            // offers ClickOk (BindAccount) or Charge; otherwise Charge runs at once.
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
            if (IapGiftInfo != null)
            {
                PayChooseCn.Show(IapGiftInfo.id, IapGiftInfo.currency, IapGiftInfo.fee, 0, 1, false);
            }
        }
        void ClickOk ()
        {
            BindAccount.Show();
        }
	}
}
