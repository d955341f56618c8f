/*
 * Builds the account-binding panel for a guest account, with one button per usable login platform,
 * a registration form and a row of reward icons. Choosing the 游客 entry swaps the platform list for
 * the registration form, and any other platform starts a platform sign-in through BindPlatModel.
 * The model reports failures back through AlertStatus, which writes them into the form's tip text.
 * The ShowRegSelf flag alone decides which half is visible, and the close button first backs out
 * of the form before it closes the panel.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.service;
using framework.utils;
using framwork.cc;
using managers;
using managers.constant;
using managers.data;
using messages.down;
using scene.main.signin;
using sea;
using service.http.msg;
using service.events;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace bind
{
public class BindAccount: Panel
{
	public static void Show()
	{
		InitPanel<BindAccount>("bind", MonoWapper.LayerDistance.Lv1);
	}

	/// <summary>
	/// True while the registration form is shown instead of the platform list; ShowVisible and
	/// ClickClose both read it.
	/// </summary>
	bool ShowRegSelf;
	private Transform bg2;
	private Transform bg1;
	private model.BindPlatModel pm;
	private Text tipsTxt;
	private InputField aTxt;
	private InputField pTxt;
	private InputField p1Txt;

	protected override void InitFace()
	{
		SetTitle("帐号绑定");

		pm = new model.BindPlatModel(AlertStatus);

		bg1  = Find("bg/bg1");
		bg2 = Find("bg/bg2");
		GetChild<Text>("body/Txt").text = string.Format("当前游客账号：{0}\n\t请点击下方按钮绑定", Proxies.conf.account);
		Transform platBtns = Find("body/platBtns");
		Transform platBtnF = platBtns.GetChild(0);
		// The scene holds one template button, which is trimmed or cloned below so there is one
		// button per platform. For example, three platforms keep the template and add two clones,
		// while no platforms destroys the template itself.
		List<GameObject> items = new List<GameObject>();
		items.Add(platBtnF.gameObject);
		List<string> platArray = new List<string>();
        // Keeps the configured platforms in order, dropping 微信登录 when that app is not installed
        // and always dropping 自有服.
        for (int i = 0; i < Proxies.conf.plat.plugins.Length; i++)
        {
            string plat = Proxies.conf.plat.plugins[i];
            if (plat == "微信登录" && !Proxies.plat.weixin.IsAppInstalled())
            {
                continue;
            }
            if (plat == "自有服")
            {
                continue;
            }
            platArray.Add(plat);
        }
		
		//处理item个数的问题
		while(items.Count > platArray.Count)
		{
			GameObject o = items[items.Count - 1];
			items.RemoveAt(items.Count - 1);
			GameObject.Destroy(o);
		}
		//判断itme是否够显示
		int c = items.Count;
		for(int i = c; i < platArray.Count; i ++)
		{
			Transform t = GameObject.Instantiate(platBtnF, platBtnF.parent);
			items.Add(t.gameObject);
		}

		// items and platArray now have equal counts, so index i pairs each button with one
		// platform.
		for(int i = 0; i < items.Count; i ++)
		{
			GameObject o = items[i].gameObject;
			string plat = platArray[i];
			new BindPlatBtn(o, plat, ChoosePlat);
		}
		
		new XButton(Find("reg/btn0"), C.c("注册账户"), ClickReg, Find("reg/btn0Txt"));
		tipsTxt = GetChild<Text>("reg/tipsTxt");
		aTxt = GetChild<InputField>("reg/aTxt");
		pTxt = GetChild<InputField>("reg/pTxt");
		p1Txt = GetChild<InputField>("reg/p1Txt");
		tipsTxt.gameObject.SetActive(false);
		
		List<protobufdata.Param.ItemCount> items1 = PlatData.GetItemVar("binding");

        Transform iconGroup = Find("body/iconG");
        Transform iconTxtGroup = Find("body/iconTxtG");
        Transform starGroup = Find("body/faceGroup");
        List<Icon> icons = new List<Icon>();
        for (int i = 0; i < iconGroup.childCount; i++)
        {
            Icon icon = new Icon(iconGroup.GetChild(i), 128, 128, iconTxtGroup.GetChild(i), starGroup, null);
            icons.Add(icon);
        }
        DisStyle.ShowAwardIcons(new uihandler.vo.AwardIconVo() { iconList = icons, items = ProtobufUtils.GetItems(items1) });
        ShowVisible();
		SetVisible(true);
	}

	private void ClickReg()
	{
		string a = aTxt.text;
		string p = pTxt.text;
		string p1 = p1Txt.text;
		// The username and both password fields need at least 5 characters, and the two passwords
		// must match before the model is called.
		if(string.IsNullOrEmpty(a) || a.Length < 5)
		{
			ShowAlert(C.c("用户名至少要5个字母"));
			return;
		}
		if(string.IsNullOrEmpty(p) || p.Length < 5)
		{
			ShowAlert(C.c("密码至少要5位数"));
			return;
		}
		if(string.IsNullOrEmpty(p1) || p1.Length < 5)
		{
			ShowAlert(C.c("密码至少要5位数"));
			return;
		}
		if(p != p1)
		{
			ShowAlert(C.c("确认密码不一致"));
			return;
		}
		pm.RegAccount(a, p);
		tipsTxt.gameObject.SetActive(false);
	}
	
	private void AlertStatus(int status, string str)
	{
		// A supplied message wins; otherwise the numeric status is looked up by its string form,
		// so status 3 uses key "3".
		string s = str ?? Errors.LOGINSELF_ERRORS[status.ToString()];
		ShowAlert(s);
	}

	public void ShowAlert(string s)
	{
		tipsTxt.text = s;
		tipsTxt.gameObject.SetActive(true);
	}

	private void ChoosePlat(string plat)
	{
		// Only the 游客 entry opens the local registration form; every other platform goes straight
		// to sign-in.
		ShowRegSelf = plat == "游客";
		ShowVisible();
		if(!ShowRegSelf)
		{
			pm.LoginPlat(plat);
		}
	}
	/// <summary>
	/// 重载关闭方法
	/// </summary>
	protected override void ClickClose()
	{
		// While the form is open, closing returns to the platform list instead of closing the
		// panel.
		if(ShowRegSelf)
		{
			ShowRegSelf = false;
			ShowVisible();
		}
		else
		{
			base.ClickClose();
		}
	}
	
	void ShowVisible()
	{
		Find("body").gameObject.SetActive(!ShowRegSelf);
		bg1.gameObject.SetActive(!ShowRegSelf);
		Find("reg").gameObject.SetActive(ShowRegSelf);
		bg2.gameObject.SetActive(ShowRegSelf);
	}
}

/// <summary>
/// Wires one cloned button to a platform. The name picks the sprite suffix from UI/支付平台, and a
/// click hands the same name back to the callback, which is BindAccount.ChoosePlat.
/// </summary>
internal class BindPlatBtn
{
	public BindPlatBtn(GameObject obj, string platPlugin, Action<string> clickFunc)
	{
		this.clickFunc = clickFunc;
		string iconId = string.Empty;
		this.platPlugin = platPlugin;
		switch(platPlugin)
		{
			case "QQ登录": iconId = "3"; break;
			case "微信登录": iconId = "0"; break;
			case "facebook": iconId = "2"; break;
			case "谷歌": iconId = "4"; break;
			case "苹果": iconId = "5"; break;
			case "wifikey登录": iconId = "8"; break;
			case "游客": iconId = "6"; break;
		}

		Debug.Log("icon_"+iconId);

		Image icon = obj.GetComponent<Image>();
		icon.sprite = Proxies.res.LoadSprite("UI/支付平台", "支付平台_" + iconId);
		icon.SetNativeSize();
		icon.GetComponent<Button>().onClick.AddListener(ClickHandler);
	}

	void ClickHandler()
	{
		clickFunc(platPlugin);
		Debug.Log("绑定:" + platPlugin);
	}

	private string platPlugin;
	private Action<string> clickFunc;
}

}
