using System.Collections.Generic;
using com.jallevia.events;
using component;
using framework;
using framework.gui;
using framework.utils;
using managers;
using managers.events;
using map.data;
using map.model;
using map.view.ship;
using messages;
using messages.down;
using UnityEngine;
using static protobufdata.Param;
using Event = com.jallevia.events.Event;
using Scene = framework.gui.Scene;

namespace map
{
    /// <summary>
    /// Sea-map scene ("Map", loaded in a sea zone): the player's fleet and the fleets around it,
    /// with their names and routes. The player's fleet is built once the server has answered
    /// SceneDone; the others come and go with the AOI views and sail the lines of SceneLineUp.
    /// The player sails to MapProxy's target city or point (on "go_city", and on entering the
    /// scene with a voyage under way) or to a point touched on the sea; the camera follows the
    /// player's leading ship.
    /// </summary>
    public class Map : Scene
    {
        /// <summary>
        /// The sea map that is loaded; null when there is none.
        /// </summary>
        public static Map _instance;

        /// <summary>
        /// The fleets around the player (not the player's own), in the order they came into view.
        /// </summary>
        public List<MapRoleGroup> roleList = new List<MapRoleGroup>();

        private MapModel pm;
        private MapAb ab;
        private MainCamera mapCamera;
        private Transform shipParent;
        private MapRoleGroup player;
        private MapPathFinder finder;
        private PathTipsAni pathTips;

        /// <summary>
        /// The voyage under way: its target in map coordinates, and the city when it is one.
        /// </summary>
        private bool hasTarget;
        private City targetCity;
        private int targetX;
        private int targetY;

        /// <summary>
        /// Set when a touch lands on a ship, so the same touch does not also send the fleet there.
        /// </summary>
        private bool shipTouched;

        /// <summary>
        /// The model's listeners are attached before InitStart sends SceneDone, so no view that
        /// follows its reply is missed.
        /// </summary>
        protected override void InitScene()
        {
            _instance = this;
            pm = new MapModel();
            pm.AddEventListener(AoiEvent.SCENE_AOI, AOIHandler);
            pm.AddEventListener(AoiEvent.SCENE_LINE_UP, LineUpHandler);
            pm.AddEventListener(MapModel.LINE_FAIL, LineFailHandler);
            pm.AddEventListener(CMD.SceneStop, SceneStopHandler);

            GameObject shipParentObj = new GameObject("ship");
            shipParent = shipParentObj.transform;
        }

        protected override void InitStart()
        {
            ab = new MapAb();
            mapCamera = GameObject.Find("MainCamera").GetComponent<MainCamera>();
            finder = new MapPathFinder();
            finder.campid = Proxies.player.vo.zone.sceneid;
            pathTips = new PathTipsAni(Core.uiCanvas.transform);

            Debug.Log("近海初始化");
            // PmDone removes itself on the first reply, so only one player fleet is built.
            pm.AddEventListener(CMD.SceneDone, PmDone);
            pm.SceneDone();
        }

        protected override void OnActive()
        {
            Proxies.map.AddEventListener(MapEvent.GO_CITY, GoCity);
            Proxies.map.AddEventListener(MapEvent.STOP_MOVE, StopMove);
            Proxies.map.AddEventListener(MapEvent.UPDATE_HORIZON, UpdateHorizon);
            if (Proxies.player.InCarib())
            {
                Proxies.sound.ShowBgm("yy");
            }
            else
            {
                Proxies.sound.ShowBgm("bg");
            }
        }

        /// <summary>
        /// Mirrors the listeners added in OnActive.
        /// </summary>
        protected override void Disabled()
        {
            Proxies.map.RemoveEventListener(MapEvent.GO_CITY, GoCity);
            Proxies.map.RemoveEventListener(MapEvent.STOP_MOVE, StopMove);
            Proxies.map.RemoveEventListener(MapEvent.UPDATE_HORIZON, UpdateHorizon);
        }

        protected override void OnDispose()
        {
            pm.Destory();
            pm.RemoveEventListener(CMD.SceneDone, PmDone);
            pm.RemoveEventListener(AoiEvent.SCENE_AOI, AOIHandler);
            pm.RemoveEventListener(AoiEvent.SCENE_LINE_UP, LineUpHandler);
            pm.RemoveEventListener(MapModel.LINE_FAIL, LineFailHandler);
            pm.RemoveEventListener(CMD.SceneStop, SceneStopHandler);

            if (player != null)
            {
                player.Destory();
                player = null;
            }
            foreach (MapRoleGroup group in roleList)
            {
                group.Destory();
            }
            roleList.Clear();
            // The label hangs on the UI canvas, which outlives the scene.
            if (pathTips != null)
            {
                pathTips.Destory();
            }
            if (_instance == this)
            {
                _instance = null;
            }
        }

        void PmDone(Event e)
        {
            pm.RemoveEventListener(CMD.SceneDone, PmDone);
            Proxies.dialog.TouchSave();

            InitPlayer();
            LookAtPlayer();
            Debug.Log("近海数据获取完成");
            // A voyage begun before the scene loaded (e.g. "go_city" in a port) goes on from here.
            StartRoute();
        }

        //玩家初始化，附带队伍中的船只
        private void InitPlayer()
        {
            EnterInfo p = new EnterInfo();
            p.x = pm.zone.pos[0];
            p.y = pm.zone.pos[1];
            p.speed = pm.speed;
            p.name = Proxies.player.vo.name;
            p.campid = Proxies.player.vo.campid;
            p.isSeaking = Proxies.player.vo.isSeaking;
            p.plat = Proxies.player.vo.plat;
            p.server = Proxies.player.vo.server;
            p.power = Proxies.ship.GetPower();
            p.dir = pm.zone.dir;
            // The player's fleet is known by its team id in the views of the scene.
            p.id = pm.teamid;
            p.titleId = Proxies.player.vo.titleId;

            foreach (ShipDetail sd in Proxies.ship.GetMasterList())
            {
                EnterInfo.TeamRes tr = new EnterInfo.TeamRes();
                tr.id = sd.data.id;
                tr.shipid = sd.shipid;
                p.teamres.Add(tr);
            }

            // Only the player's fleet reports its moves and stops.
            player = new MapRoleGroup(p, ab, shipParent, mapCamera, TouchPlayer, PlayerMoved, PlayerStopped);
            Proxies.map.speed = pm.speed;
            Proxies.map.SetCurrPos(p.x, p.y);
        }

        void Update()
        {
            // A touch on the open sea sends the fleet there; one taken by a ship or by the UI does
            // not. Ships hear the touch first (OnMouseDown runs before Update).
            if (Input.GetMouseButtonDown(0))
            {
                if (!shipTouched && HasPlayer() && !TouchUtils.IsPointerOverUIObject())
                {
                    Vector3 w = mapCamera.cameraItem.ScreenToWorldPoint(Input.mousePosition);
                    Proxies.map.GoTargetPoint(MapUtils.GetL(w.x), MapUtils.GetL(-w.y), Proxies.player.vo.zone.sceneid);
                }
                shipTouched = false;
            }
        }

        void LateUpdate()
        {
            LookAtPlayer();
        }

        /// <summary>
        /// Centres the camera on the player's leading ship, keeping the camera's depth.
        /// </summary>
        private void LookAtPlayer()
        {
            if (!HasPlayer())
            {
                return;
            }
            Vector3 pos = mapCamera.transform.position;
            pos.x = player.leader.x;
            pos.y = player.leader.y;
            mapCamera.transform.position = pos;
        }

        private bool HasPlayer()
        {
            return player != null && player.leader != null;
        }

        private void GoCity(Event e)
        {
            StartRoute();
        }

        /// <summary>
        /// Sails to MapProxy's next target city or, when there is none, to its target point. The
        /// route comes from the path finder, is sailed at once and sent to the server.
        /// </summary>
        private void StartRoute()
        {
            // Before SceneDone's reply there is no fleet yet; PmDone starts the route then.
            if (!HasPlayer())
            {
                return;
            }
            City city = Proxies.map.GetTargetCity();
            List<int> point = Proxies.map.targetPoint;
            if (city != null)
            {
                targetCity = city;
                targetX = city.pos[0];
                targetY = city.pos[1];
                pathTips.Show(city);
            }
            else if (point != null)
            {
                targetCity = null;
                targetX = point[0];
                targetY = point[1];
                // The label shows y negated, so it gets the world's y.
                pathTips.Show(targetX, -targetY);
            }
            else
            {
                return;
            }
            hasTarget = true;

            int x = player.GridX();
            int y = player.GridY();
            if (x == targetX && y == targetY)
            {
                Arrive();
                return;
            }
            // The finder works with y negated; the fleet and the server take map coordinates.
            List<Pos> rPath = finder.FindPath(x, -y, targetX, -targetY, false);
            List<Pos> line = new List<Pos>(rPath.Count);
            foreach (Pos rp in rPath)
            {
                Pos lp = new Pos();
                lp.x = rp.x;
                lp.y = -rp.y;
                line.Add(lp);
            }
            player.UpdateLine(line);
            pm.SceneLine(line);
            Proxies.map.DispatchEvent(new MapEvent(MapEvent.GO_POINT));
        }

        private void PlayerMoved()
        {
            int x = player.GridX();
            int y = player.GridY();
            Proxies.map.SetCurrPos(x, y);
            pm.SendPos(x, y);
        }

        /// <summary>
        /// The leader halted: at the target (within a cell) the voyage ends there, anywhere else
        /// the server is told where the fleet stopped.
        /// </summary>
        private void PlayerStopped()
        {
            int x = player.GridX();
            int y = player.GridY();
            Proxies.map.SetCurrPos(x, y);
            if (hasTarget && Mathf.Abs(x - targetX) <= 1 && Mathf.Abs(y - targetY) <= 1)
            {
                Arrive();
            }
            else
            {
                pm.SceneStop(x, y);
            }
        }

        /// <summary>
        /// A city reached is entered (the reply changes the zone); a point reached is a stop.
        /// </summary>
        private void Arrive()
        {
            hasTarget = false;
            pathTips.Close();
            int x = player.GridX();
            int y = player.GridY();
            if (targetCity != null)
            {
                // Cities are taken from the end of MapProxy's list, so the one reached is the last.
                if (Proxies.map.GetTargetCity() == targetCity)
                {
                    Proxies.map.ClearCurrTargetCity();
                }
                targetCity = null;
                pm.ArrivePort(x, y);
            }
            else
            {
                Proxies.map.ClearTargetPoint();
                pm.SceneStop(x, y);
            }
        }

        /// <summary>
        /// "停止移动": the voyage is given up (MapProxy's targets too) and the fleet halts; its
        /// stop is then reported as any other.
        /// </summary>
        private void StopMove(Event e)
        {
            CancelRoute();
            Proxies.map.ClearTargetPoint();
            Proxies.map.ClearTargetCityList();
        }

        /// <summary>
        /// The server refused the route: the fleet halts where it is.
        /// </summary>
        private void LineFailHandler(Event e)
        {
            CancelRoute();
        }

        private void CancelRoute()
        {
            hasTarget = false;
            targetCity = null;
            if (pathTips != null)
            {
                pathTips.Close();
            }
            if (HasPlayer())
            {
                player.StopPath();
            }
        }

        /// <summary>
        /// The stop reply's zone holds where the server has the fleet; a resting fleet is put
        /// there when it differs.
        /// </summary>
        private void SceneStopHandler(Event e)
        {
            Zone zone = pm.zone;
            if (!HasPlayer() || hasTarget || zone == null || zone.pos.Count < 2)
            {
                return;
            }
            if (zone.pos[0] != player.GridX() || zone.pos[1] != player.GridY())
            {
                player.ResetPos(zone.pos[0], zone.pos[1]);
                Proxies.map.SetCurrPos(zone.pos[0], zone.pos[1]);
            }
        }

        private void UpdateHorizon(Event e)
        {
            MapEvent me = e as MapEvent;
            mapCamera.ChangeOrthographicSizeScale(me.f);
        }

        private void TouchPlayer()
        {
            shipTouched = true;
        }

        private void TouchRole(int id)
        {
            shipTouched = true;
            Proxies.menu.ShowRoleInfo(id);
        }

        //aoi数据，可能是刚刚进入视野的船，也有可能已经离开的
        private void AOIHandler(Event e)
        {
            SceneAoi ai = (e as AoiEvent).aoiData;
            for (int i = 0; i < ai.enter.Count; i++)
            {
                EnterInfo info = ai.enter[i];
                if (info.id == pm.teamid)
                {
                    continue;
                }
                // A fleet already in view is built anew from its new info.
                MapRoleGroup old = GetRoleById(info.id);
                if (old != null)
                {
                    roleList.Remove(old);
                    old.Destory();
                }
                EnterShip(info);
            }
            DeleteShips(ai.leave);
        }

        //新航线，玩家自己的航线已在本地航行
        private void LineUpHandler(Event e)
        {
            SceneLineUp data = (e as AoiEvent).lineData;
            for (int i = 0; i < data.linelist.Count; i++)
            {
                SceneLineUp.LineInfo li = data.linelist[i];
                if (li.id == pm.teamid)
                {
                    continue;
                }
                MapRoleGroup group = GetRoleById(li.id);
                if (group != null)
                {
                    group.UpdateLine(new List<Pos>(li.line));
                }
            }
        }

        //根据id获取到对应船只的数据
        private MapRoleGroup GetRoleById(int id)
        {
            for (int i = 0; i < roleList.Count; i++)
            {
                if (roleList[i].info.id == id)
                {
                    return roleList[i];
                }
            }
            return null;
        }

        //进入船的处理
        private void EnterShip(EnterInfo info)
        {
            int id = info.id;
            MapRoleGroup group = new MapRoleGroup(info, ab, shipParent, mapCamera, () => TouchRole(id));
            roleList.Add(group);
        }

        //离开船的处理
        private void DeleteShips(List<int> leave)
        {
            for (int i = roleList.Count - 1; i >= 0; i--)
            {
                MapRoleGroup group = roleList[i];
                if (leave.Contains(group.info.id))
                {
                    roleList.RemoveAt(i);
                    group.Destory();
                }
            }
        }
    }
}
