/*
 * Runs the sea-road or dungeon scene: it creates ship and event objects from model data and keeps
 * them in step with server events. InitScene creates the RoadModel and subscribes to it, and
 * InitStart uses that model, so InitScene must run first. InitStart picks the dungeon UI or the
 * road UI by zone type, sets up the camera, then asks the model for scene data. PmDone then builds
 * the local player and the event items once. After that, model events add, update or remove other
 * ships in roleList, move the player, remove ended events from eventList and feed boss data to the
 * road UI.
 */
using component;
using com.jallevia.events;
using framwork;
using framework;
using road.component;
using road.model;
using road.view;
using managers;
using managers.data;
using map.model;
using messages;
using messages.down;
using UnityEngine;
using framework.gui;
using System.Collections.Generic;
using managers.constant;
using protobufdata;
using uihandler;
using Event = com.jallevia.events.Event;

namespace road
{
    public class Road : Scene
    {
        public const int maxY = 350;
        public const int minY = 050;
        public const int bossY = -50;
        /// <summary>
        /// Z depth given to every event ship sprite by RoadEventItem.
        /// </summary>
        public const int eventZ = -45;
        public const int bossZ = -49;

        private RoadCamera mapCamera;
        private MapAb ab;
        private RoadModel pm;
        private RoadRoleItem player;
        /// <summary>
        /// In a dungeon this Road is built here and carries only the dungeon length; on other roads
        /// it comes from RoadData.
        /// </summary>
        private protobufdata.Param.Road road;
        /// <summary>
        /// InitStart creates only one of ui and fbUI per scene, and the null checks in the show,
        /// hide and destroy paths rely on that.
        /// </summary>
        private RoadUI ui;
        private RoadFubenUI fbUI;
        private Transform shipParent;

        /// <summary>
        /// Other ships in view, found by info.id with a linear search; the local player is held in
        /// player and is never added here.
        /// </summary>
        private List<RoadRoleItem> roleList = new List<RoadRoleItem>();
        private List<RoadEventItem> eventList = new List<RoadEventItem>();

        /// <summary>
        /// shipParent groups all ship and event sprites so items can be parented under one scene
        /// object.
        /// </summary>
        protected override void InitScene()
        {
            pm = new RoadModel();
            pm.AddEventListener(AoiEvent.SCENE_AOI, AOIHandler);
            pm.AddEventListener(AoiEvent.ROAD_EVENT, RoadEventHandler);
            pm.AddEventListener(AoiEvent.MOVE_START, MoveStartHandler);
            pm.AddEventListener(AoiEvent.EVENT_END, EventEndHandler);
            pm.AddEventListener(AoiEvent.BOSS_ACT_UPDATE, BossActUpdateHandler);

            GameObject shipParentObj = new GameObject("ship");
            shipParent = shipParentObj.transform;
        }

        protected override void OnActive()
        {
            if (fbUI != null) { 
                fbUI.gameObject.SetActive(true);
            }
            else if (ui != null)
            {
                ui.gameObject.SetActive(true);
            }
        }

        protected override void Disabled()
        {
            if (fbUI != null)
            {
                fbUI.gameObject.SetActive(false);
            }
            else if (ui != null)
            {
                ui.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The UI root was instantiated under the shared UI canvas, not under this object, so it
        /// has to be destroyed here. SceneDone is removed as well, in case the data reply never
        /// came.
        /// </summary>
        void OnDestroy()
        {
            pm.Destory();

            if (fbUI != null)
            {
                Destroy(fbUI.gameObject);
                fbUI = null;
            }
            else if (ui != null)
            {
                Destroy(ui.gameObject);
                ui = null;
            }

            Proxies.sound.Clear("公海音乐","副本音乐");

            pm.RemoveEventListener(CMD.SceneDone, PmDone);
            pm.RemoveEventListener(AoiEvent.MOVE_START, MoveStartHandler);
            pm.RemoveEventListener(AoiEvent.SCENE_AOI, AOIHandler);
            pm.RemoveEventListener(AoiEvent.ROAD_EVENT, RoadEventHandler);
            pm.RemoveEventListener(AoiEvent.EVENT_END, EventEndHandler);
            pm.RemoveEventListener(AoiEvent.BOSS_ACT_UPDATE, BossActUpdateHandler);
        }

        protected override void InitStart()
        {
            GL.Clear(true, true, Color.white);
            Proxies.sound.Clear();
            Transform parent = Core.uiCanvas.transform;

            // Dungeon zones get the treasure-strip UI and their length from FubenData; every other
            // zone gets the road UI and road data by roadid.
            if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_FUBTN)
            {
                GameObject fb = Proxies.res.Load<GameObject>("Prefabs/module/fubenUI");
                fb = Instantiate(fb, parent, false);
                // First sibling is drawn before the other canvas children, so this UI stays behind
                // them.
                fb.transform.SetAsFirstSibling();
                fbUI = new RoadFubenUI(fb.transform,pm, stop, move);
                             
                protobufdata.Param.Fuben fbData = FubenData.GetFuben(Proxies.player.vo.zone.fubenid);
                road = new protobufdata.Param.Road();
                road.length = fbData.length;
                Proxies.sound.ShowBgm("副本音乐");
            }
            else
            {
                GameObject r = Proxies.res.Load<GameObject>("Prefabs/module/roadUI");
                r = Instantiate(r, parent, false);
                r.transform.SetAsFirstSibling();

                road = RoadData.GetRoad(Proxies.player.vo.zone.roadid);
                ui = new RoadUI(r.transform);
                ui.SetRoad(road);
                Proxies.sound.ShowBgm("公海音乐");
            }
            
            ab = new MapAb();
            mapCamera = GameObject.Find("MainCamera").GetComponent<RoadCamera>();
            // road.length is in hundredths of a world unit, the same scale as event x / 100f; for
            // example, a length of 12000 gives the camera 120.
            mapCamera.SetData(road.length / 100);

            Debug.Log("公海初始化");
            // The listener is attached before SceneDone requests data, so the reply reaches
            // PmDone.
            pm.AddEventListener(CMD.SceneDone, PmDone);
            pm.SceneDone();
        }

        /// <summary>
        /// move and stop are handed to the dungeon UI; they act on player, which exists only after
        /// PmDone.
        /// </summary>
        private void move()
        {
            player.Move();
        }

        private void stop()
        {
            player.Stop();
        }

        /// <summary>
        /// Runs once because it unsubscribes itself first. Unity compares a destroyed object to
        /// null, so the guard skips building anything if the scene went away while waiting. The
        /// camera is aimed only after InitPlayer has created player.
        /// </summary>
        void PmDone(Event e)
        {
            pm.RemoveEventListener(CMD.SceneDone, PmDone);

            if (gameObject == null) { 
                return;
            }

            Proxies.dialog.TouchSave();

            InitPlayer();
            InitEvents();

            if (fbUI != null) { 
                fbUI.Show(pm.rawTreasure);
            }

            Debug.Log("公海数据获取完成");

            mapCamera.LookPos(player.x);
            mapCamera.target = player.gameObject;
        }

        private void InitEvents()
        {
            for (int i = 0; i < pm.events.Count; i++)
            {
                EventInfo e = pm.events[i];
                RoadEventItem ei = new RoadEventItem(shipParent, e);
                eventList.Add(ei);
            }
        }
                
        /// <summary>
        /// Removes and disposes the first item whose info.id matches the ended event; an unknown id
        /// changes nothing.
        /// </summary>
        private void EventEndHandler(Event e)
        {
            AoiEvent ae = e as AoiEvent;
            for (int i = 0; i < eventList.Count; i++)
            {
                RoadEventItem ei = eventList[i];
                if (ae.eventId == ei.info.id)
                {
                    eventList.RemoveAt(i);
                    ei.Dispose();
                    break;
                }
            }
        }

        //玩家初始化，附带队伍中的船只
        private void InitPlayer()
        {
            // The local player's entry is assembled from the model's zone position, speed and team
            // id plus the player profile. This lets it use the same RoadRoleItem as other ships.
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
            p.sos = 0;  //副本不可求助
            p.dir = Proxies.player.vo.zone.dir;
            p.id = pm.teamid;
            p.titleId = Proxies.player.vo.titleId;
            p.y = 300;

            List<ShipDetail> team = Proxies.ship.GetMasterList();

            foreach(ShipDetail sd in team)
            {
                EnterInfo.TeamRes tr = new EnterInfo.TeamRes();
                tr.id = sd.data.id;
                tr.shipid = sd.shipid;
                p.teamres.Add(tr);
            }

            // Only the local player gets the move and arrive callbacks; ships created by EnterShip
            // pass null.
            player = new RoadRoleItem(shipParent, ab, p, this.road.length, PlayerMoved, PlayerArrive);
        }

        /// <summary>
        /// In a dungeon every event is checked on each move. When player.x is at or below the
        /// event's x / 100f (for example, 44.8 against 4500 / 100f = 45), the boss fight is
        /// requested and the player stops. On other roads only the UI position marker is updated.
        /// </summary>
        private void PlayerMoved()
        {
            if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_FUBTN)
            {
                for (int i = 0; i < pm.events.Count; i++)
                {
                    EventInfo e = pm.events[i];
                    if (player.x <= e.x / 100f)
                    {
                        pm.RoBoss(e);
                        player.Stop();
                    }
                }
            }
            else
            {
                ui.SetPos(player.x, player.info.dir);
            }
        }

        private void PlayerArrive()
        {
            pm.Arrive();
        }

        /// <summary>
        /// Snaps the player to the model's zone x before moving, and in a dungeon redraws the
        /// treasure strip.
        /// </summary>
        private void MoveStartHandler(Event e)
        {
            if (fbUI != null) { 
                fbUI.Show(pm.rawTreasure);
            }
            
            player.SetX(pm.zone.pos[0]);
            player.Move();
        }

        //aoi数据，可能是刚刚进入公海中的船，也有可能已经离开的
        private void AOIHandler(Event e)
        {
            // Ships already in roleList are updated in place, so a repeated enter does not create
            // a second item.
            SceneAoi ai = (e as AoiEvent).aoiData;
            //进入的船
            for (int i = 0; i < ai.enter.Count; i++)
            {
                EnterInfo info = ai.enter[i];
                RoadRoleItem role = GetRoleById(info.id);
                if (role == null)
                {
                    EnterShip(info);
                }
                else
                {
                    role.UpdateInfo(info);
                }
            }

            //消失的船
            DeleteShips(ai.leave);
        }

        //根据id获取到对应船只的数据
        private RoadRoleItem GetRoleById(int id)
        {
            // Returns null when no entry matches, including for the local player's id.
            for (int i = 0; i < roleList.Count; i++)
            {
                RoadRoleItem ri = roleList[i];
                if (ri.info.id == id)
                {
                    return ri;
                }
            }

            return null;
        }

        //位置有变化的船
        private void RoadEventHandler(Event e)
        {
            // GetRoleById never finds the player, so the player's own group is matched by its team
            // id as a fallback; ids matching nothing are ignored.
            AoiEvent ae = e as AoiEvent;
            RoadEvent re = ae.roadEvent;
            RoadRoleItem role = GetRoleById(re.group.id);
            if (role == null && re.group.id == player.info.id)
            {
                role = player;
            }
            if (role != null)
            {
                role.UpdateInfo(re.group);
            }
        }

        //进入船的处理
        private void EnterShip(EnterInfo enterInfo)
        {
            RoadRoleItem role = new RoadRoleItem(shipParent, ab, enterInfo, this.road.length, null, null);
            Debug.Log(enterInfo.id + "进入了");
            roleList.Add(role);
        }

        //离开船的处理
        private void DeleteShips(List<int> leave)
        {
            if (leave.Count == 0) { 
                return;
            }
            // Matches are collected first and removed in a second pass, because removing from
            // roleList while indexing through it would skip entries.
            List<RoadRoleItem> deleteList = new List<RoadRoleItem>(leave.Count);
            for (int i = 0; i < roleList.Count; i++)
            {
                RoadRoleItem ri = roleList[i];
                if (leave.Contains(ri.info.id))
                {
                    deleteList.Add(ri);
                    Debug.Log(ri.info.id + "离开了");
                }
            }

            for (int i = 0; i < deleteList.Count; i++)
            {
                RoadRoleItem ri = deleteList[i];
                roleList.Remove(ri);
                ri.Destory();
            }
        }

        //boss刷新的处理
        private void BossActUpdateHandler(Event e)
        {
            // Only the road UI shows boss data; in a dungeon ui is null and the update is dropped.
            ActBossUpdate data = (e as AoiEvent).actBoss;
            if (ui != null) { 
                ui.UpdateBoss(data);
            }
        }
    }

}
