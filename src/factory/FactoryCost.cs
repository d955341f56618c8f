/*
 * Material refill panel. Show lays out one row per FactoryCostVo, grows a pool of rows cloned from
 * the first template, hides spare rows, and totals the tongbao cost. The compose button calls
 * composeFunc, which the caller sets on the panel that Show returns. Each FactoryCostItem binds a
 * text row, an icon and a money label that sit under separate parent groups but share one vertical
 * offset.
 */
using System.Collections.Generic;
using framework.gui;
using UnityEngine.UI;

using System;
using factory.model;
using framwork.cc;
using managers;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using framework.utils;

namespace factory
{
	public class FactoryCost:Panel
	{
        Transform content;
		MoneyLabel money;
		List<FactoryCostItem> itemList;
		public Action composeFunc;
		Transform faceGroup;
		
		Transform moneyG;
		Transform iconG;
		Transform txtG;
        Transform baseIcon;
        Transform baseTxtList;
        Transform baseMoney;
		RectTransform contentRect;
		/// <summary>
		/// Row height in layout units: row i sits spNum*i below the template, and the content
		/// height is the row count times spNum.
		/// </summary>
		const int spNum = 130;
		public static FactoryCost Show()
		{
			var panel = Panel.InitPanel<FactoryCost>("factoryshipcost", MonoWapper.LayerDistance.Lv2);
            return panel;
		}

		protected override void InitFace()
		{
            SetTitle(C.c("补充材料"));
			GetChild<Text>("t0").text = C.c("材料");
			GetChild<Text>("t1").text = C.c("补满需要");
			itemList = new List<FactoryCostItem>();
			content = Find("group/view/content");
			contentRect = content.GetComponent<RectTransform>();
			faceGroup = content.Find("faceGroup");
			moneyG = content.Find("moneyG");
			iconG = content.Find("iconG");
            txtG = content.Find("txtG");
            baseIcon = iconG.GetChild(0);
            baseMoney = moneyG.GetChild(0);
            baseTxtList = txtG.GetChild(0);
            // The template row itself becomes the first pooled item, so one row exists before any
            // Show.
            itemList.Add(new FactoryCostItem(baseTxtList, baseIcon, baseMoney, faceGroup));
            money = new MoneyLabel(Find("money"), Find("moneyTxt"));
			new XButton(Find("btn"), C.c("合成"), ClickCombo, Find("btnTxt"));
			SetVisible(true);
		}

		void ClickCombo()
		{
			composeFunc();
		}

		public void Show(List<FactoryCostVo> costList)
		{
			var num = costList.Count;
			// Rows are only ever added. A pool of 1 with 4 costs clones rows 1 to 3 at 130, 260
			// and 390 below the template. A later call with 2 costs keeps all 4 rows and hides
			// rows 2 and 3.
			for(var i = itemList.Count;i<num;i++){
				var newY = spNum*i;

			    var icon = Transform.Instantiate(baseIcon, iconG);
                var moneyT = Transform.Instantiate(baseMoney, moneyG);
                var txtT = Transform.Instantiate(baseTxtList, txtG);
				icon.transform.localPosition = new Vector3(baseIcon.transform.localPosition.x, baseIcon.transform.localPosition.y-newY, 0);
				moneyT.transform.localPosition = new Vector3(baseMoney.transform.localPosition.x, baseMoney.transform.localPosition.y-newY, 0);
				txtT.transform.localPosition = new Vector3(baseTxtList.transform.localPosition.x, baseTxtList.transform.localPosition.y-newY, 0);

                itemList.Add(new FactoryCostItem(txtT,icon,moneyT,faceGroup));
			}
          
            // Height follows the current cost count, so the scroll area shrinks even though the
            // hidden rows remain.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x,num*spNum);

			// Sums tongbao over the shown rows only; hidden rows add nothing.
			var tollAll = 0;
			for(var i=0;i<itemList.Count;i++){
				var item = itemList[i];
				if(costList.Count > i){
					var costVo = costList[i];
					item.Show(costVo);
					tollAll+=costVo.tongbao;
				}
				else {
					item.Close();
				}
			}

			money.ShowTongbao(tollAll);
		}
	}

    public class FactoryCostItem:UIItem
    {
        MoneyLabel money;
        Text introTxt;
        Icon icon;
        public FactoryCostItem(Transform baseTxtList, Transform iconT, Transform moneyT, Transform faceGroup):base(baseTxtList)
        {
            money = new MoneyLabel(moneyT,Find("moneyTxt"));
            introTxt = GetChild<Text>("txt");
            icon = new Icon(iconT,100,100,Find("iconTxt"),faceGroup);
        }
        
        public void Show(FactoryCostVo costVo)
        {
			SetActive(true);
			money.SetActive(true);
			icon.SetActive(true);

			if (costVo.countStr != null)
			{
				icon.ShowIntro(costVo.countStr);
			}
			else
			{
				icon.ShowIntro(null);
			}

			introTxt.text = Style.SetColor(costVo.intro, costVo.isOk ? "#00FF00" : "#FF0000");
			money.ShowTongbao(costVo.tongbao);

			// data takes precedence over resid; with neither set, the icon keeps whatever it
			// showed before.
			if (costVo.data!=null)
			{
				icon.ShowData(costVo.data);
			}
			else if (costVo.resid!=null)
			{
				icon.ShowRes(costVo.resid);
			}
		}

		public void Close()
		{
			SetActive(false);
			money.SetActive(false);
			icon.SetActive(false);
		}
	}
}
