/*
 * One goods slot in EpUI, built from parallel transforms for the icon, highlight marker, money and
 * name. Show fills the slot from a BuyInfo, and SetActive toggles all of these parts together.
 */
using framework.service;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using managers;
using messages.down;
using managers.data;

namespace business.ui
{
public class EpIconItem: UIItem
{
	private Icon icon;
	private readonly MoneyLabel moneys;
	private readonly Image iconBg;
	private Text nameTxt;
	private Transform upIcon;
	public EpIconItem(Transform transformV, Transform upT, Transform mT, Transform moneyTxt, Transform nameT, Transform faceGroup) : base(transformV)
	{
		upIcon = upT;
		icon = new Icon(transformV, 150, 150, null, faceGroup);
		iconBg = transformV.GetComponent<Image>();
		moneys = new MoneyLabel(mT, moneyTxt);
		nameTxt = nameT.GetComponent<Text>();
	}

	public void Show(BuyInfo buyInfo, bool isAct)
	{
		// SetActive(true) also turns the marker on, so the lines below must reset it from isAct.
		SetActive(true);
		bool isOpen = buyInfo.isOpen;
		protobufdata.Param.Goods goodsItem = GoodsData.GetGoodsById(buyInfo.goodsid);
		// Only the first entry of datalist is used for the profit shown.
		int profit = buyInfo.datalist[0].profit;
            
		moneys.ShowMoney(profit);
		upIcon.gameObject.SetActive(isAct);
		nameTxt.text = DisStyle.GetQualityName(goodsItem.name, goodsItem.quality);
		if(isOpen)
		{
			icon.ShowData(goodsItem);
		}
		else
		{
			// Closed goods get an empty icon and the 图标品质框_8 frame.
			icon.ShowNone();
			iconBg.sprite = Proxies.res.LoadSprite("UI/图标品质框", "图标品质框_8");
		}
	}

	public void Close()
	{
		SetActive(false);
	}

	public override void SetActive(bool bl)
	{
		base.SetActive(bl);
        moneys.SetActive(bl);
        nameTxt.gameObject.SetActive(bl);
        icon.SetActive(bl);
        upIcon.gameObject.SetActive(bl);
	}
}
}
