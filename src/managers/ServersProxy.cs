/*
 * Tracks, per user name, which game servers hold a role for that user, and keeps that record in a
 * protobuf file under the persistent data path. Init loads the file into ServerUserChecker lists.
 * CheckUser then starts a checker for every configured server the current user lacks, and
 * dispatches COMPLETE once the list covers all servers. Update marks the server chosen in the
 * config as holding a role and saves. Init must run before CheckUser, List, Update or GetChecker,
 * since they all read dict.
 */
using System.Collections.Generic;

using com.jallevia.events;
using framework.mvc;
using framework.service;
using framework.utils;
using UnityEngine;
using managers.vo;
using scene.main.signin;
using service.http.msg;
using utils.loader;
using System.Linq;
using Event = com.jallevia.events.Event;

namespace managers
{
	public class ServersProxy:Model
	{
		/// <summary>
		/// Checker lists keyed by user name.
		/// </summary>
		private Dictionary<string,List<ServerUserChecker>> dict;
		private string userId;

		private string serverPath;

		public RegVo currReg;

		public void Init()
		{
            serverPath = Application.persistentDataPath + "//" + URLData.server;
			ServerCheckerDataVo vo = XFile.GetProtubfFile<ServerCheckerDataVo>(serverPath);
			if (vo == null)
				vo = new ServerCheckerDataVo();
			dict = new Dictionary<string, List<ServerUserChecker>>();
			//加载批量本地数据，转换为Checker模型
			for (int i = 0; i < vo.userList.Count; i++) 
			{
				ServerCheckerList user0 = vo.userList[i];
				List<ServerCheckerVo> slist = user0.serverList;
				// A user that appears twice in the file keeps only its last list.
				dict[user0.user] = new List<ServerUserChecker>(slist.Count);
				List<ServerUserChecker> list = dict[user0.user];
				for (int j = 0; j < slist.Count; j++) 
				{
					ServerCheckerVo item0 = slist[j];
					// Entries for other platforms, and entries for servers missing from
					// versionData, are skipped. idx keeps each checker's position in the saved
					// list, gaps included.
					if (item0.plat != Proxies.conf.plat.name)//只匹配自己的数据
						continue;
					ServerItem sitem = GetServerItem(item0.serverid);
					if(sitem!=null){
						ServerUserChecker checker = new ServerUserChecker(j,user0.user,sitem,Proxies.conf.plat.name);
						checker.running = true;
						checker.status = item0.status;
						checker.ts = item0.ts;
						list.Add(checker);
					}
				}
			}
		}
		
		public ServerItem GetServerItem(string serverid){
			ServerItem[] items = Proxies.conf.versionData.datas;
			foreach (ServerItem item in items) {
				if(serverid==item.serverid){
					return item;
				}
			}
			return null;
		}

        public List<ServerUserChecker> List()
        {
            if (string.IsNullOrEmpty(userId)||!dict.ContainsKey(userId))
                return null;
            List<ServerUserChecker> checkers = dict[userId];
            // Returns a new filtered list, so adding to it leaves dict unchanged; the result is
            // null if no user is set or the user is unknown.
            return checkers.Where(checker=>checker.platname==Proxies.conf.plat.name).ToList();
        }

		public void CheckUser(RegVo reg)
		{
			if(reg==null)
				return;
			userId = reg.username;
			currReg = reg;
			List<ServerUserChecker> checkers;
			int serNum = Proxies.conf.versionData.datas.Length;
			if (!dict.ContainsKey(userId)) {
				checkers = new List<ServerUserChecker>(serNum);
				dict[userId] = checkers;
			} else {
				// When every configured server already has a checker, COMPLETE is sent at once and
				// no new requests are made.
				checkers = List();
				if(checkers.Count>=serNum){
					DispatchEvent(Event.COMPLETE);
					return;
				}
			}
			// Takes the stored list again, because List returned a copy.
			checkers = dict[userId];
			//看看要加啥
			for (int i = 0; i < serNum; i++) {
				ServerItem item = Proxies.conf.versionData.datas[i];
				bool hasThis = checkers.Exists(checker0=>checker0.server.serverid==item.serverid);
				// With three servers and one saved checker for server 0, two checkers are started
				// here, with idx 1 and 2.
				if(!hasThis){
					ServerUserChecker checker = new ServerUserChecker(i,userId,item,Proxies.conf.plat.name);
					checker.Begin(ItemCheckDone);
					checkers.Add(checker);
				}
			}
		}

		private void ItemCheckDone(ServerUserChecker checker)
		{
			List<ServerUserChecker> checkers = dict[checker.userId];
			int serNum = Proxies.conf.versionData.datas.Length;
			// The test counts checkers in the list, not replies. So each reply that arrives while
			// the list is full sorts the list back into server order and sends COMPLETE.
			if(checkers.Count>=serNum){
				checkers.Sort((x,y)=>x.idx.CompareTo(y.idx));
				DispatchEvent(Event.COMPLETE);
			}
		}

		public void Save()
		{
			ServerCheckerDataVo vo = new ServerCheckerDataVo();
			// Only what dict holds is written, so the file is rebuilt from the checkers loaded by
			// Init and added by CheckUser.
			foreach (string user in dict.Keys) {
				List<ServerUserChecker> list = dict[user];
				ServerCheckerList list0 = new ServerCheckerList();
				vo.userList.Add(list0);
				list0.user = user;
				foreach (ServerUserChecker checker in list) {
					ServerCheckerVo vo0 = new ServerCheckerVo();
					vo0.serverid = checker.server.serverid;
					vo0.status = checker.status;
					vo0.ts = checker.ts;
					vo0.plat = checker.platname;
					list0.serverList.Add(vo0);
				}
			}
			XFile.SaveProtubfFile(serverPath,vo);
		}

		public void Update()
		{
			// The config's username must be a key in dict, or the indexer throws
			// KeyNotFoundException.
			List<ServerUserChecker> checkers = dict[Proxies.conf.username];
			string serverid = Proxies.conf.serverid;
			foreach (ServerUserChecker checker in checkers) {
				if(checker.server.serverid==serverid){
					checker.status = 0;
                    double now = TimeFormatter.ConvertDateTimeInt(System.DateTime.Now);
					// The value from ConvertDateTimeInt is divided by 1000 and truncated, so
					// 1234567.8 is stored as 1234.
					checker.ts = (long)(now/1000);
				}
			}
			Save();
		}

		public ServerUserChecker GetChecker(string serverid)
		{
			// Null when no user has been checked yet.
			if(string.IsNullOrEmpty(userId))
				return null;
			List<ServerUserChecker> checkers = List();
			foreach (ServerUserChecker checker in checkers) {
				if(checker.server.serverid==serverid)
					return checker;
			}
			return null;
		}
	}
}
