/*
 * Runs the login sequence. Login makes a "login" GameObject whose MonoFrameObject drives a Delay
 * for PlayGameHelper, then connects. Once the PlayGame reply has initialised Proxies, it asks for
 * TimedActUI, stores the reply and dispatches COMPLETE. Clear destroys the helper object after
 * login.
 */
using UnityEngine;
using com.jallevia.events;
using framework.service;
using managers;
using scene.main.loading;
using framework.utils;
using messages;
using framework;
using messages.down;
using service.events;
using framework.mvc;
using service;
using exitgame;
using framework.gui;
using framework.log;
using messages.down;
using static protobufdata.Param;
using UnityEngine.UI;
using uihandler;
using utils;
using utils.loader;
using framework.gui;

namespace scene.main.loading
{
	public class LoginPM : Model
	{
		GameObject login;
		PlayGameHelper playGameHelper;

		public LoginPM()
		{
		}


		public void Login()
		{
			login = new GameObject("login");
			// The Delay needs a MonoFrameObject on a live GameObject, which Clear later destroys.
			var delay = new Delay(login.AddComponent<MonoFrameObject>());

			playGameHelper = new PlayGameHelper(delay, this, ResultPlayGame);
			Connect();
		}

		// 连接
		private void Connect()
		{
			Proxies.plat.SetData("enterServer");
			//断开已知的连接
			conn.ClearAll();
			conn.AddSocket(Proxies.conf.serverHost, Proxies.conf.serverPort, Proxies.conf.roleid, "main");
			playGameHelper.Begin();
		}


		
		private void ResultPlayGame(RecvEvent obj)
		{

			Debug.Log("ResultPlayGame");
			// Proxies are set up from PlayGame before the next request is sent.
			Proxies.Init(obj.param as PlayGame);

			var msg = new messages.up.TimedActUI();
			conn.Fetch(CMD.TimedActUI, ResultTimedActUI, msg);
		}

		private void ResultTimedActUI(RecvEvent recv)
		{
			// On an error COMPLETE is not dispatched, so the loading screen waits.
			if (framework.service.Errors.CheckOk(recv, true))
			{
				Proxies.act.timedActData = recv.param as messages.down.TimedActUI;
				DispatchEvent(com.jallevia.events.Event.COMPLETE);
			}
		}

		public void Clear()
		{
			GameObject.Destroy(login);
		}

	}
}
