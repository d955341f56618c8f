using System.Collections.Generic;
using System.Linq;
using fightyy.view;
using framework.gui;
using framework.utils;
using managers;
using messages.down;
using UnityEngine;

namespace fightyy
{
    /// <summary>
    /// The ocean (YY) battle screen for Proxies.fight.pkYYData. Show loads the battle prefab: under
    /// "ship1" and "ship2" one ship group per commander slot of each side (group i shows the
    /// helper team masterList2[i], like slot i of the fleet header), and under "cube1" and "cube2"
    /// the hit area of each group. The bouts are played round by round: in a round every bout's
    /// two teams fire at each other, then the header shows the life lost and the sunk ships go
    /// down. After the last round (or the skip button of a quick battle) the proxy hears
    /// PkAniEnd; Close ends the battle and removes the screen.
    /// </summary>
    public class FightYY : MonoFrameObject
    {
        private static FightYY instance;

        /** 舰队就位到第一回合的等待(秒) */
        const float START_DELAY = 1f;
        /// <summary>
        /// The last ball of a volley leaves at 1.1 s and flies 1.3 s, so every hit has landed at
        /// 2.4 s.
        /// </summary>
        const float HIT_DELAY = 2.4f;
        /// <summary>
        /// One round; the balls go back to the pool at 3.7 s.
        /// </summary>
        const float ROUND_TIME = 4f;

        private Delay delay;
        private FightYYUI ui;
        private PkYY data;

        private List<FightYYShipGroup> group1List;
        private List<FightYYShipGroup> group2List;

        //当前回合的战斗
        private List<Battle> roundBattles;
        private int battleIndex;

        private bool isEnd;
        private bool closed;

        /// <summary>
        /// Opens the battle for the proxy's pkYYData. A battle still open is closed first.
        /// </summary>
        public static void Show()
        {
            if (instance != null)
            {
                Close();
            }

            GameObject go = MonoWapper.GetView("module/fightYY");
            instance = go.AddComponent<FightYY>();
            instance.Init();
            instance.Play(Proxies.fight.pkYYData);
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
            group1List = InitGroups(transform.Find("ship1"), transform.Find("cube1"));
            group2List = InitGroups(transform.Find("ship2"), transform.Find("cube2"));
        }

        //第i组船和第i个受击区域
        private List<FightYYShipGroup> InitGroups(Transform ships, Transform cubes)
        {
            var list = new List<FightYYShipGroup>(ships.childCount);
            for (int i = 0; i < ships.childCount; i++)
            {
                list.Add(new FightYYShipGroup(ships.GetChild(i), cubes.GetChild(i)));
            }
            return list;
        }

        private void Play(PkYY pk)
        {
            this.data = pk;
            Proxies.fight.IsInFight = true;

            ui = new FightYYUI(End);
            ui.Active();
            ui.Show(pk.isQuick, pk.fighter1, pk.fighter2);

            ShowTeams(pk.fighter1, group1List);
            ShowTeams(pk.fighter2, group2List);

            battleIndex = 0;
            delay.SetTimeOut(NextRound, START_DELAY);
        }

        /// <summary>
        /// Group i shows the helper team masterList2[i]; a slot id of 0, a missing index or an
        /// unknown team leaves the group closed.
        /// </summary>
        private void ShowTeams(Fighter fighter, List<FightYYShipGroup> groups)
        {
            for (int i = 0; i < groups.Count; i++)
            {
                YuanyangTeam team = null;
                if (fighter != null && fighter.masterList2.Count > i && fighter.masterList2[i] != 0)
                {
                    int hid = fighter.masterList2[i];
                    team = fighter.helperlist.FirstOrDefault(t => t.id == hid);
                }

                if (team != null)
                {
                    groups[i].ShowData(team);
                }
                else
                {
                    groups[i].Close();
                }
            }
        }

        /// <summary>
        /// The group of the pker's team, looked up first on the pker's own side.
        /// </summary>
        private FightYYShipGroup FindGroup(Battle.Pker pker)
        {
            if (pker == null)
            {
                return null;
            }

            bool isFirst = data.fighter1 == null || data.fighter1.id == pker.id;
            FightYYShipGroup group = FindGroup(isFirst ? group1List : group2List, pker.helperid);
            if (group == null)
            {
                group = FindGroup(isFirst ? group2List : group1List, pker.helperid);
            }
            return group;
        }

        private FightYYShipGroup FindGroup(List<FightYYShipGroup> list, int helperid)
        {
            foreach (var group in list)
            {
                if (group.data != null && group.data.id == helperid)
                {
                    return group;
                }
            }
            return null;
        }

        /// <summary>
        /// Takes the next bouts that share a round number and lets their teams fire at each other.
        /// </summary>
        private void NextRound()
        {
            if (closed)
            {
                return;
            }

            if (battleIndex >= data.battlelist.Count)
            {
                End();
                return;
            }

            int round = data.battlelist[battleIndex].round;
            roundBattles = new List<Battle>();
            while (battleIndex < data.battlelist.Count && data.battlelist[battleIndex].round == round)
            {
                roundBattles.Add(data.battlelist[battleIndex]);
                ++battleIndex;
            }

            ui.ShowRound(round);
            ui.ShowKungfu(roundBattles);

            foreach (var battle in roundBattles)
            {
                var group1 = FindGroup(battle.fighter1);
                var group2 = FindGroup(battle.fighter2);
                if (group1 == null || group2 == null)
                {
                    continue;
                }
                group1.Fire(group2);
                group2.Fire(group1);
            }

            delay.SetTimeOut(ShowHit, HIT_DELAY);
            delay.SetTimeOut(NextRound, ROUND_TIME);
        }

        //炮弹落下: 掉血和沉船
        private void ShowHit()
        {
            if (closed)
            {
                return;
            }

            // ShowCurrLife stores the new life and shows the loss; Update then redraws the bars.
            ui.ShowCurrLife(roundBattles);
            ui.Update(roundBattles);

            foreach (var battle in roundBattles)
            {
                ShowLost(battle, battle.fighter1);
                ShowLost(battle, battle.fighter2);
            }
        }

        /// <summary>
        /// A team left without life sinks whole; otherwise the ships that this bout's acts left
        /// without life sink.
        /// </summary>
        private void ShowLost(Battle battle, Battle.Pker pker)
        {
            var group = FindGroup(pker);
            if (group == null)
            {
                return;
            }

            if (pker.life <= 0)
            {
                group.ShowLostAll();
                return;
            }

            var lostList = new List<int>();
            foreach (var act in battle.actionlist)
            {
                if (act.objId != pker.id)
                {
                    continue;
                }
                if (act.objShipid != 0 && act.objLife <= 0)
                {
                    lostList.Add(act.objShipid);
                }
                foreach (var scatter in act.scatter)
                {
                    if (scatter.life <= 0)
                    {
                        lostList.Add(scatter.shipid);
                    }
                }
            }

            if (lostList.Count > 0)
            {
                group.ShowLost(lostList);
            }
        }

        /// <summary>
        /// End of the replay, also reached by the skip button of a quick battle.
        /// </summary>
        private void End()
        {
            if (closed || isEnd)
            {
                return;
            }
            isEnd = true;
            delay.ClearTimeOut();
            Proxies.fight.PkAniEnd(true);
        }

        private void Clear()
        {
            closed = true;
            Proxies.fight.IsInFight = false;

            delay.ClearTimeOut();
            foreach (var group in group1List)
            {
                group.Clear();
            }
            foreach (var group in group2List)
            {
                group.Clear();
            }

            if (ui != null)
            {
                ui.Disable();
                ui.Dispose();
                ui = null;
            }
        }
    }
}
