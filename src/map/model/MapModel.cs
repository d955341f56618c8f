using System.Collections.Generic;
using framework.mvc;
using framework.service;
using managers;
using managers.vo;
using messages;
using messages.down;
using service.events;
using Event = com.jallevia.events.Event;

namespace map.model
{
    /// <summary>
    /// The sea map's side of the server talk: the scene start (SceneDone), the views of the ships
    /// around (SceneAoi, EnterInfo, SceneLineUp), and the player's own voyage (SceneLine, Pos,
    /// SceneStop, ArrivePort). Grid points are in map coordinates, as Zone.pos and City.pos.
    /// </summary>
    public class MapModel : Model
    {
        /// <summary>
        /// Dispatched when the server refuses a route sent with SceneLine.
        /// </summary>
        public const string LINE_FAIL = "line_fail";

        /// <summary>
        /// The player's zone, from SceneDone and then from each SceneStop reply that carries one.
        /// </summary>
        public Zone zone;
        /// <summary>
        /// The id of the player's fleet in the scene's views.
        /// </summary>
        public int teamid;
        public int speed;

        /// <summary>
        /// Listens to the scene's messages, then tells the server the scene is ready; the reply
        /// dispatches CMD.SceneDone.
        /// </summary>
        public void SceneDone()
        {
            conn.AddEventListener(CMD.SceneDone, ResultSceneDone);
            conn.AddEventListener(CMD.SceneAoi, ResultAoi);
            conn.AddEventListener(CMD.EnterInfo, ResultEnterInfo);
            conn.AddEventListener(CMD.SceneLineUp, ResultLineUp);

            messages.down.SceneDone sceneDone = new messages.down.SceneDone();
            conn.Send(CMD.SceneDone, sceneDone);
        }

        public void Destory()
        {
            conn.RemoveEventListener(CMD.SceneDone, ResultSceneDone);
            conn.RemoveEventListener(CMD.SceneAoi, ResultAoi);
            conn.RemoveEventListener(CMD.EnterInfo, ResultEnterInfo);
            conn.RemoveEventListener(CMD.SceneLineUp, ResultLineUp);
        }

        private void ResultSceneDone(Event e)
        {
            RecvEvent recv = e as RecvEvent;
            if (Errors.CheckOk(recv))
            {
                messages.down.SceneDone recvData = recv.param as messages.down.SceneDone;
                zone = recvData.zone;
                teamid = recvData.id;
                speed = recvData.speed;
                DispatchEvent(CMD.SceneDone);
            }
        }

        private void ResultAoi(Event e)
        {
            RecvEvent recv = e as RecvEvent;
            AoiEvent ae = new AoiEvent(AoiEvent.SCENE_AOI);
            ae.aoiData = recv.param as SceneAoi;
            DispatchEvent(ae);
        }

        /// <summary>
        /// A single ship's info (one that came into view or whose state changed) goes on as an
        /// AOI enter of that ship.
        /// </summary>
        private void ResultEnterInfo(Event e)
        {
            RecvEvent recv = e as RecvEvent;
            AoiEvent ae = new AoiEvent(AoiEvent.SCENE_AOI);
            ae.aoiData = new SceneAoi();
            ae.aoiData.enter.Add(recv.param as EnterInfo);
            DispatchEvent(ae);
        }

        private void ResultLineUp(Event e)
        {
            RecvEvent recv = e as RecvEvent;
            AoiEvent ae = new AoiEvent(AoiEvent.SCENE_LINE_UP);
            ae.lineData = recv.param as SceneLineUp;
            DispatchEvent(ae);
        }

        /// <summary>
        /// Sends the player's route: the line of the player's fleet, as the views carry it.
        /// </summary>
        public void SceneLine(List<Pos> line)
        {
            SceneLineUp.LineInfo up = new SceneLineUp.LineInfo();
            up.id = teamid;
            up.line.AddRange(line);
            conn.Fetch(CMD.SceneLine, ResultSceneLine, up);
        }

        private void ResultSceneLine(RecvEvent recv)
        {
            if (!Errors.CheckOk(recv))
            {
                DispatchEvent(LINE_FAIL);
            }
        }

        /// <summary>
        /// Reports where the player's leading ship is now.
        /// </summary>
        public void SendPos(int x, int y)
        {
            conn.Send(CMD.Pos, NewPos(x, y));
        }

        /// <summary>
        /// Tells the server the fleet stopped at (x, y); the reply dispatches CMD.SceneStop.
        /// </summary>
        public void SceneStop(int x, int y)
        {
            conn.Fetch(CMD.SceneStop, ResultSceneStop, NewPos(x, y));
        }

        private void ResultSceneStop(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.SceneStop down = recv.param as messages.down.SceneStop;
                if (down.zone != null)
                {
                    zone = down.zone;
                }
                DispatchEvent(CMD.SceneStop);
            }
        }

        /// <summary>
        /// Enters the port (a city or a sea exit) the fleet reached at (x, y); on success the
        /// player's zone changes to the one of the reply.
        /// </summary>
        public void ArrivePort(int x, int y)
        {
            conn.Fetch(CMD.ArrivePort, ResultArrivePort, NewPos(x, y));
        }

        private void ResultArrivePort(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                messages.down.ArrivePort down = recv.param as messages.down.ArrivePort;
                AwardVo award = Proxies.player.UpdateAssets(down);
                Proxies.player.vo.treasure.Clear();
                Proxies.player.vo.treasure.AddRange(down.treasure);
                //设置购买列表
                Proxies.goods.tipsBuyGoods = down.tipsBuyGoods;
                Proxies.ani.ShowAward(award);
                Proxies.player.ChangeZone(down.zone);
            }
        }

        private static Pos NewPos(int x, int y)
        {
            Pos p = new Pos();
            p.x = x;
            p.y = y;
            return p;
        }
    }
}
