/*
 * Runs the two ways a guest account gets bound: a third-party sign-in (LoginPlat, then OnSignIn)
 * or a self registration (RegAccount, then RegDone). Both fill the working record with account,
 * platform and username, then send a Binding request carrying that username. Only a successful
 * binding reply writes the record into Proxies.conf and back to the file it was loaded from, and
 * then closes the Lv1 panels.
 */
using System;
using framework.gui;
using framework.mvc;
using framework.service;
using framework.utils;
using framwork.cc;
using managers.constant;
using messages;
using messages.down;
using scene.main.signin;
using service.events;
using service.http.msg;
using sea;
using UnityEngine;
using messages.up;
using managers;
using managers.plat;
using uihandler;

namespace bind.model
{
public class BindPlatModel: Model
{
	public BindPlatModel(Action<int, string> showAlertFunc)
	{
		alertRegFunc = showAlertFunc;
		// Loads the saved registration list from the app's persistent data folder; reg starts as
		// that list's dReg.
		rolePath = System.IO.Path.Combine(Application.persistentDataPath, URLData.roleNew);
		list = XFile.GetProtubfFile<RegList>(rolePath);
		reg = list.dReg;
	}
	
	public void LoginPlat(string accountPlat)
	{
		reg.accountPlat = accountPlat;
		Proxies.plat.SignIn(OnSignIn, accountPlat);
	}
	
	public void RegAccount(string user, string password)
	{
		reg.account = user;
		reg.accountPlat = Config.plat;
		SigninSelfModel model = new SigninSelfModel();
		model.SignSelf(user, password, RegDone);
	}
	
	private void RegDone(SlefLoginDone loginVo)
	{
		if(loginVo.status == 0)
		{
			Proxies.point.Record(RecordType.Plot4);
			reg.username = loginVo.uid;
			Binding(reg.username);
		}
		else
		{
			// Passes no text, so the view picks a message by status.
			alertRegFunc(loginVo.status, null);
		}
	}
	
	private void OnSignIn(SignInVo vo)
	{
		if (vo.status == 0)
		{
			Proxies.point.Record(RecordType.Plot4);
			reg.account = vo.nickname;
			reg.username = vo.openid;
			Binding(reg.username);
		}
		else
		{
			// A failed platform sign-in keeps the saved record so a later bind attempt can
			// still run.
			reg = list.dReg;
		}
	}
	
	private void Binding(string username)
	{
		messages.up.Binding up = new messages.up.Binding();
		up.username = username;
		conn.Fetch(CMD.Binding, ResultBinding, up);
	}
	
	private void ResultBinding(RecvEvent recv)
	{
		if(Errors.CheckOk(recv))
		{
			SaveReg();
			Proxies.player.UpdateAccount();
			// Closes the Lv1 layer, which is where BindAccount was opened.
			Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
			Alert.ShowNotice("恭喜您完成账号绑定");
		}
	}
	
	private void SaveReg()
	{
		Proxies.conf.accountPlat = reg.accountPlat;
		Proxies.conf.username = reg.username;
		Proxies.conf.account = reg.account;
		list.dReg = reg;
		XFile.SaveProtubfFile(rolePath, list);
	}
	
	private string rolePath;
	private RegList list;
	private RegVo reg;
	Action<int, string> alertRegFunc;
}
}
