/*
 * Asks one game server whether a user already has a role there. Begin starts an HTTP request built
 * from the server's address, port and user id. The load and error handlers record the outcome in
 * status and ts, then call the callback passed to Begin. A status of 0 means the user has a role,
 * and an error sets status to 100.
 */
using framework.service;
using service.http.msg;
using UnityEngine;
using utils.loader;
using com.jallevia.events;
using System;
using Event = com.jallevia.events.Event;

namespace managers
{
	public class ServerUserChecker
	{
		private Loader loader;
		private Action<ServerUserChecker> done;
		public long ts;
		private bool isDone = false;
		public bool running = true;
		public ServerItem server;
		public string userId;
		public int idx;
		public int status;
		public string platname;

		public ServerUserChecker(int idx,string uid,ServerItem server,string platname)
		{
			this.server = server;
			userId = uid;
			this.idx = idx;
			isDone = false;
			this.platname = platname;
			// This writes the platform name into the shared ServerItem as well.
			server.plat = platname;
		}

		public bool hasRole{
			get{
				return status==0;
			}
		}
		
		public void Begin(Action<ServerUserChecker> act)
		{
			done = act;
			// A checker that has already had a successful reply answers at once, without another
			// request.
			if(isDone){
				done(this);
			}else{
				string url = string.Format(URLData.CheckAccount,server.http,server.port,userId);
				Debug.Log("开始查询"+url);
				loader = new Loader(url, null);
				loader.AddEventListener(Event.COMPLETE, Loaded);
				loader.AddEventListener(Event.ERROR, Error);
			}
		}

		private void Error(Event e){
			running = false;
			status = 100;
			Debug.Log(loader.url + ":"+status+"|Error");
			if(done!=null)
				done(this);
		}

		public void Clear(){
			// After Clear, a late reply still updates the fields but calls nothing.
			done = null;
		}

		private void Loaded(Event e)
		{
			ServerCheckerResult result = JsonUtility.FromJson<ServerCheckerResult>(loader.www.downloadHandler.text);
			status = result.status;
			isDone = true;
			running = true;
			ts = result.ts;
			Debug.Log(loader.url + ":"+status+"|"+result.ts);
			if(done!=null)
				done(this);
		}
	}
}
