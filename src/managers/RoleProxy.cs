/*
 * Sends requests about other players to the server and hands the replies back. Each request builds
 * an up message and passes it to conn.Fetch together with a result method. That method checks the
 * reply with Errors.CheckOk before acting. The watch and brief requests keep the caller's callback
 * in a single field per request type, so if a second call comes before the first reply, that reply
 * runs the second caller's callback.
 */
using System;
using messages;
using down = messages.down;
using up = messages.up;
using framework.mvc;
using framework.service;
using service.events;

namespace managers
{
	public class RoleProxy:Model
	{
		private Action<down.SceneWatch> sceneDone;
		public void SceneWatch(int id,Action<down.SceneWatch> doneFunc)
		{
			// Unlike the brief callbacks below, this one is kept after its reply arrives.
			sceneDone = doneFunc;
			up.SceneWatch vo = new up.SceneWatch ();
			vo.id = id;
			conn.Fetch (CMD.SceneWatch, ResultSceneWatch, vo);
		}
		
		private void ResultSceneWatch(RecvEvent recv)
		{
			if(Errors.CheckOk (recv, true)){
				sceneDone (recv.param as down.SceneWatch);
			}
		}

		private Action<down.CaptainBrief> captainWatchDone;
		public void CaptainBrief(string roleid,int id,Action<down.CaptainBrief> doneFunc)
		{
			captainWatchDone = doneFunc;
			up.CaptainBrief vo = new up.CaptainBrief ();
			vo.assignedId = id;
			vo.roleid = roleid;
			conn.Fetch (CMD.CaptainBrief, ResultCaptainBrief, vo);
		}
		
		private void ResultCaptainBrief(RecvEvent recv)
		{
			// The callback runs only when the reply is OK, but it is dropped in either case.
			if(Errors.CheckOk (recv, true)){
				captainWatchDone (recv.param as down.CaptainBrief);
			}
			captainWatchDone = null;
		}

		private Action<down.ShipBrief> shipWatchDone;
		public void ShipBrief(string roleid,int id,Action<down.ShipBrief> doneFunc)
		{
			shipWatchDone = doneFunc;
			up.ShipBrief vo = new up.ShipBrief ();
			vo.assignedId = id;
			vo.roleid = roleid;
			conn.Fetch (CMD.ShipBrief, ResultShipBrief, vo);
		}
		
		private void ResultShipBrief(RecvEvent recv)
		{
			if(Errors.CheckOk (recv, true)){
				shipWatchDone (recv.param as down.ShipBrief);
			}
			shipWatchDone = null;
		}

		public void Rob(int id)
		{
            // Scene id 3 sends the RobYY command instead of Rob; both replies go to ResultRob.
            if (Proxies.player.vo.zone.sceneid == 3)
            {
                up.RobYY vo = new up.RobYY();
                vo.id = id;
                conn.Fetch(CMD.RobYY, ResultRob, vo);
            }
            else
            {
                up.Rob vo = new up.Rob();
                vo.id = id;
                conn.Fetch(CMD.Rob, ResultRob, vo);
            }
        }

        private void ResultRob(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                // A successful robbery only plays a sound; other outcomes are left to
                // Errors.CheckOk.
                Proxies.sound.ShowSound("抢劫");
            }
        }

		public void Help(int id)
		{
			up.Help vo = new up.Help();
			vo.id = id;
			conn.Fetch(CMD.Help,Result, vo);
		}
		
		public void Look(int id)
		{
			up.Look vo = new up.Look();
			vo.id = id;
			conn.Fetch(CMD.Look,Result, vo);
		}

		/// <summary>
		/// Shared by Help and Look, whose replies need no handling beyond the check.
		/// </summary>
		private void Result(RecvEvent recv)
		{
			Errors.CheckOk(recv, true);
		}

		/// <summary>
		/// 他人简介
		/// </summary>
		public void UserBriefYY(string roleid)
		{
			up.UserBriefYY vo = new up.UserBriefYY();
			vo.roleid = roleid;
			conn.Fetch(CMD.UserBriefYY,ResultUserBriefYY, vo);
		}

		private void ResultUserBriefYY(RecvEvent recv)
		{
			if(Errors.CheckOk(recv, true))
			{
				messages.down.UserBriefYY vo = recv.param as messages.down.UserBriefYY;
				// Shows the siege queue built from the reply's helper list and masterList2.
				carib.siege.SiegeQueue.Show(vo.helperlist,vo.masterList2);
			}
		}
	}
}
