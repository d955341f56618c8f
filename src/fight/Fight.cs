using System.Collections.Generic;
using com.jallevia.events;
using fight.effect;
using fight.model;
using fight.view;
using framework.gui;
using framework.utils;
using managers;
using map.model;
using messages.down;
using UnityEngine;
using Event = com.jallevia.events.Event;

namespace fight
{
    /// <summary>
    /// The battle screen for Proxies.fight.pkData. Show loads the battle prefab, whose children
    /// "ship1" (left fleet, fighter1) and "ship2" (right fleet, fighter2) hold one slot per ship,
    /// places the fleets and plays the server's action list one act at a time: the attacker gets
    /// ready (skills, captain), the target gets ready (taunt, shields), the volley flies, then the
    /// damage, heals and sinkings are shown. After the last act the proxy hears PkAniEnd. Close
    /// ends the battle and removes the screen.
    /// </summary>
    public class Fight : MonoFrameObject
    {
        private static Fight instance;

        /** 船只事件 */
        const string FIRE_READY = "准备好开打了";
        const string SUFFER_READY = "准备好挨打了";
        /** 炮弹事件 */
        const string FIRST_HIT = "开火动画第一下命中";
        const string HIT = "开火动画击中";
        const string FIRE_COMPLETE = "开火动画完成";

        /** 船队就位到第一次出手的等待(秒) */
        const float START_DELAY = 1f;
        /// <summary>
        /// Pause after an act before the next one starts; it matches the 1.2 s the life bar takes.
        /// </summary>
        const float ACT_DELAY = 1.2f;
        /** 一次齐射的炮弹数, 轮流使用船只的炮口 */
        const int BALL_COUNT = 3;

        private Delay delay;
        private FightUI ui;
        private Pk data;

        //船位(含空位)
        private List<FightShip> ship1List = new List<FightShip>();
        private List<FightShip> ship2List = new List<FightShip>();
        //已沉没
        private List<FightShip> deadList = new List<FightShip>();
        //飞行中的炮弹
        private List<Ball> ballList = new List<Ball>();

        //当前出手
        private int actIndex;
        private Act currAct;
        private FightShip atkShip;
        private FightShip defShip;
        private bool atkReady;
        private bool defReady;
        private bool isFiring;

        private bool isEnd;
        private bool closed;

        /// <summary>
        /// Opens the battle for the proxy's pkData. A battle still open is closed first.
        /// </summary>
        public static void Show()
        {
            if (instance != null)
            {
                Close();
            }

            GameObject go = MonoWapper.GetView("module/fight");
            instance = go.AddComponent<Fight>();
            instance.Init();
            instance.Play(Proxies.fight.pkData);
        }

        /// <summary>
        /// Stops the replay, returns the ships to the pool and removes the battle and its UI.
        /// </summary>
        public static void Close()
        {
            if (instance == null)
            {
                return;
            }

            instance.Clear();
            GameObject.Destroy(instance.gameObject);
            instance = null;
        }

        private void Init()
        {
            delay = new Delay(this);
            InitShips(transform.Find("ship1"), ship1List, true);
            InitShips(transform.Find("ship2"), ship2List, false);
        }

        //每个船位上一艘FightShip, 左侧船队isNear
        private void InitShips(Transform group, List<FightShip> list, bool isNear)
        {
            for (int i = 0; i < group.childCount; i++)
            {
                FightShip ship = group.GetChild(i).gameObject.AddComponent<FightShip>();
                ship.Init(isNear);
                list.Add(ship);
            }
        }

        private void Play(Pk pk)
        {
            this.data = pk;
            Proxies.fight.IsInFight = true;

            ui = new FightUI();
            ui.Active();
            ui.Show(pk.fighter1, pk.fighter2);

            ShowFleet(pk.fighter1, ship1List);
            ShowFleet(pk.fighter2, ship2List);

            actIndex = 0;
            delay.SetTimeOut(NextAct, START_DELAY);
        }

        /// <summary>
        /// Ship i of the fleet goes to slot i; slots without a ship are hidden, and ships beyond the
        /// slot count are not shown.
        /// </summary>
        private void ShowFleet(Fighter fighter, List<FightShip> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                FightShip ship = list[i];
                if (fighter != null && fighter.shiplist.Count > i)
                {
                    ship.gameObject.SetActive(true);
                    ship.ShowShip(fighter.shiplist[i]);
                    ship.ShowWave();
                }
                else
                {
                    ship.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// The ship of fighter fid with that shipid, looked up first in the fighter's own fleet.
        /// </summary>
        private FightShip FindShip(int fid, int shipid)
        {
            bool isFirst = data.fighter1 == null || data.fighter1.id == fid;
            FightShip ship = FindShip(isFirst ? ship1List : ship2List, shipid);
            if (ship == null)
            {
                ship = FindShip(isFirst ? ship2List : ship1List, shipid);
            }
            return ship;
        }

        private FightShip FindShip(List<FightShip> list, int shipid)
        {
            foreach (FightShip ship in list)
            {
                if (ship.data != null && ship.data.shipid == shipid)
                {
                    return ship;
                }
            }
            return null;
        }

        //下一次出手
        private void NextAct()
        {
            if (closed)
            {
                return;
            }

            if (actIndex >= data.actionlist.Count)
            {
                End();
                return;
            }

            currAct = data.actionlist[actIndex];
            ++actIndex;

            ui.ShowRound(currAct.round);

            atkShip = FindShip(currAct.id, currAct.shipid);
            defShip = FindShip(currAct.objId, currAct.objShipid);

            // Without both ships there is no volley; what the act changes is shown at once.
            if (atkShip == null || defShip == null)
            {
                Settle();
                return;
            }

            atkReady = false;
            defReady = false;
            isFiring = false;

            // Listeners go on before the calls, since either ship may be ready at once.
            atkShip.AddEventListener(FIRE_READY, FireReady);
            defShip.AddEventListener(SUFFER_READY, SufferReady);

            atkShip.ReadyFire(currAct.kungfu, atkShip, defShip);
            defShip.ReadySuffer(currAct.objKungfu, ship1List, ship2List);
        }

        void FireReady(Event e)
        {
            atkReady = true;
            TryFire();
        }

        void SufferReady(Event e)
        {
            defReady = true;
            TryFire();
        }

        /// <summary>
        /// Fires once both ships are ready; a ship may report ready more than once, and the
        /// repeats are ignored.
        /// </summary>
        private void TryFire()
        {
            if (closed || isFiring || !atkReady || !defReady)
            {
                return;
            }

            isFiring = true;
            atkShip.RemoveEventListener(FIRE_READY, FireReady);
            defShip.RemoveEventListener(SUFFER_READY, SufferReady);

            Fire();
        }

        //开火
        private void Fire()
        {
            atkShip.FireAct();

            float4[] firePos = atkShip.face.fightData.firePos_Scale;
            for (int i = 0; i < BALL_COUNT; i++)
            {
                float4 pos = firePos.Length > 0 ? firePos[i % firePos.Length] : new float4();
                Ball ball = new Ball(pos, pos, delay, i, BALL_COUNT, currAct.effect, atkShip, defShip);
                ball.AddEventListener(FIRST_HIT, FirstHit);
                ball.AddEventListener(HIT, Hit);
                ball.AddEventListener(FIRE_COMPLETE, FireComplete);
                ballList.Add(ball);
            }
        }

        //第一发命中: 防御技能和护盾
        void FirstHit(Event e)
        {
            defShip.ShowDefSkill();
            defShip.ShowAtkUp();
            defShip.ShowBigShield();
            defShip.ShowGuard();
            defShip.FirstSuffer();
        }

        void Hit(Event e)
        {
            defShip.HitAct();
        }

        //最后一发命中
        void FireComplete(Event e)
        {
            if (closed)
            {
                return;
            }

            ballList.Clear();
            atkShip.FireDone();
            defShip.EndSuffer();
            Settle();
        }

        /// <summary>
        /// Shows what the act did: the target's new life and damage, the scattered hits, the
        /// attacker's heal, and sinks the ships left without life. Then waits for the next act.
        /// </summary>
        private void Settle()
        {
            Act act = currAct;

            if (defShip != null)
            {
                defShip.data.life = act.objLife;
                defShip.ShowDamage(act.damage, act.effect);
                CheckDie(defShip);
            }

            foreach (Act.ScatterInfo scatter in act.scatter)
            {
                FightShip ship = FindShip(act.objId, scatter.shipid);
                if (ship == null)
                {
                    continue;
                }
                ship.data.life = scatter.life;
                ship.ShowDamage(scatter.damage, 0);
                CheckDie(ship);
            }

            if (atkShip != null && act.restoreLife > 0)
            {
                atkShip.data.life = act.life;
                atkShip.ShowRemedy(act.restoreLife);
            }

            delay.SetTimeOut(NextAct, ACT_DELAY);
        }

        //耐久为0沉没, 每艘船只沉一次
        private void CheckDie(FightShip ship)
        {
            if (ship.data.life <= 0 && !deadList.Contains(ship))
            {
                deadList.Add(ship);
                ship.DieAct();
            }
        }

        //播放完毕
        private void End()
        {
            if (isEnd)
            {
                return;
            }
            isEnd = true;
            Proxies.fight.PkAniEnd();
        }

        private void Clear()
        {
            closed = true;
            Proxies.fight.IsInFight = false;

            delay.ClearTimeOut();
            foreach (Ball ball in ballList)
            {
                ball.Clear();
            }
            ballList.Clear();

            if (atkShip != null)
            {
                atkShip.RemoveEventListener(FIRE_READY, FireReady);
            }
            if (defShip != null)
            {
                defShip.RemoveEventListener(SUFFER_READY, SufferReady);
            }
            atkShip = null;
            defShip = null;

            foreach (FightShip ship in ship1List)
            {
                ship.Clear();
            }
            foreach (FightShip ship in ship2List)
            {
                ship.Clear();
            }
            deadList.Clear();

            if (ui != null)
            {
                // Disable puts the game speed back to normal.
                ui.Disable();
                ui.Dispose();
                ui = null;
            }
            FightPool.Tips.Dispose();
        }
    }
}
