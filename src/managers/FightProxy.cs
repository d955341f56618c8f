/*
 * Drives the client side of a fight round trip with the server. Init subscribes to the fight
 * replies; a Pk or PkYY reply stores the fight data and opens its view, and a PkEnd reply feeds
 * ShowPkEndAni, which plays the result and leads either to booty selection or to the experience
 * screen. PkAniEnd, ChooseEnd and ShowExpEnd send the follow-up requests, and FightDone applies
 * the final assets, closes the fight views and clears the shared fight fields so the next fight
 * starts empty.
 */
using System;
using com.jallevia.events;
using service.events;
using framework.mvc;
using messages;
using messages.up;
using messages.down;
using System.Collections.Generic;
using fight;
using fightyy;
using framework.service;
using framework.utils;
using fightend;
using managers.constant;
using framework.gui;

namespace managers
{
    public class FightProxy : Model
    {
        /// <summary>
        /// Set by Save; TouchSave runs it once and clears it, so a second TouchSave does nothing
        /// and a new Save replaces an action not yet run.
        /// </summary>
        private Action savedAct;
        public bool IsInFight;

        public DareEnd dareEndData;
        public Pk pkData;
        public PkYY pkYYData;
        private bool isWatch;
        public PkEnd pkEndData;
        private bool caribAniEnd;
        public List<Booty> fubenBootyItem;
        public messages.down.ChooseEnd chooseEndData;
        private Action sosDone;

        public void Save(Action act)
        {
            this.savedAct = act;
        }


        public void TouchSave()
        {
            if (this.savedAct != null)
            {
                this.savedAct();
                this.savedAct = null;
            }
        }

        public void Init()
        {
            conn.AddEventListener(CMD.Pk, this.ResultPK);
            conn.AddEventListener(CMD.PkYY, this.ResultPkYY);
            conn.AddEventListener(CMD.ShowExpEnd, ResultShowExpEnd);
            conn.AddEventListener(CMD.ChooseEnd, ResultChooseEnd);
            conn.AddEventListener(CMD.DareEnd, ResultDareEnd);
            conn.AddEventListener(CMD.PkEnd, ResultPkEnd);
        }

        void ResultDareEnd(Event e)
        {
            var recv = e as RecvEvent;
            this.dareEndData = recv.param as DareEnd;
        }

        private void ResultPK(Event e)
        {
            var recv = e as RecvEvent;

            if (Errors.CheckOk(recv, true))
            {
                this.pkData = recv.param as Pk;
                this.isWatch = this.pkData.isWatcher;
                Fight.Show();
                conn.AddEventListener(CMD.PkEnd, ResultPkEnd);
            }
        }

        private void ResultPkYY(Event e)
        {
            var recv = e as RecvEvent;

            if (Errors.CheckOk(recv, true))
            {
                this.pkYYData = recv.param as PkYY;
                this.isWatch = this.pkYYData.isWatcher;
                FightYY.Show();
            }
        }

        private void ResultPkEnd(Event e)
        {
            var recv = e as RecvEvent;

            if (Errors.CheckOk(recv, true))
            {
                this.pkEndData = recv.param as PkEnd;
                this.ShowPkEndAni();
            }
        }

        /// <summary>
        /// Waits until the needed data has arrived: for a PkYY fight both the end data and the
        /// caribAniEnd flag set by PkAniEnd must be present, otherwise the end data alone is
        /// enough.
        /// </summary>
        public void ShowPkEndAni()
        {
            if (pkYYData != null)
            {
                if (!this.caribAniEnd || this.pkEndData == null)
                    return;
            }
            else
            {
                if (this.pkEndData == null)
                    return;
            }



            // A win of 1 plays the victory sound and animation, -1 the defeat sound and animation,
            // and any other value only the victory sound.
            if (this.pkEndData.win == 1)
            {
                Proxies.sound.ShowSound("战斗胜利");



                Proxies.ani.ShowWin();
            }
            else if (this.pkEndData.win == -1)
            {
                Proxies.sound.ShowSound("战斗失败");

                Proxies.ani.ShowLose();
            }
            else
            {
                Proxies.sound.ShowSound("战斗胜利");
            }

            // With selectable booty the FightRob view opens and ResultChooseEnd later calls
            // ShowExp; otherwise booty is kept only in the zone type checked here and the
            // experience step follows directly.
            if (this.pkEndData.isSelectbooty)
            {
                FightRob.Show();
            }
            else
            {
                if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_FUBTN)
                    this.fubenBootyItem = this.pkEndData.bootyItem;
                else
                    this.fubenBootyItem = null;
                ShowExp();
            }
        }

        /// <summary>
        /// Without end data the server is told straight away that the experience step is over.
        /// </summary>
        void ShowExp()
        {
            if (this.pkEndData != null)
            {
                FightEndExp.Show();
            }
            else
            {
                ShowExpEnd();
            }
        }

        public void PkAniEnd(bool caribAniEnd = false)
        {
            this.caribAniEnd = caribAniEnd;

            if (this.isWatch)
            {
                this.FightDone();
            }

            // && binds before ||, so the fight finishes locally when it has no Pk data or is quick
            // and caribAniEnd is false, or when it is in the force-fight zone; every other case
            // sends PkAniEnd. For a watcher FightDone has already cleared pkData, so this check
            // then sees null.
            if ((this.pkData == null || this.pkData.isQuick) && !caribAniEnd || (this.pkData != null && this.pkData.zone == ZoneType.ZONE_TYPE_FORCE_FIGHT))
            {
                this.FightDone();
            }
            else
            {
                conn.Send(CMD.PkAniEnd, new PkAniEnd());
            }
        }

        public void ChooseEnd()
        {
            conn.Send(CMD.ChooseEnd, new messages.up.ChooseEnd());
        }

        void ResultChooseEnd(Event e)
        {
            var recv = e as RecvEvent;

            if (Errors.CheckOk(recv, true))
            {
                this.chooseEndData = recv.param as messages.down.ChooseEnd;
                Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
                ShowExp();
            }
        }

        public void ShowExpEnd()
        {
            // Sends only while a fight is active; after FightDone clears both data fields this
            // does nothing.
            if (this.pkData != null || this.pkYYData != null)
                conn.Send(CMD.ShowExpEnd, new ShowExpEnd());
        }

        void ResultShowExpEnd(Event e)
        {
            var recv = e as RecvEvent;

            if (Errors.CheckOk(recv, false))
            {
                if (this.pkData != null || this.pkYYData != null)
                {
                    Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
                }

                this.FightDone();
            }
        }

        private void FightDone()
        {
            // Assets from pkEndData are applied before the early return below, so they are
            // credited even when no fight data remains.
            if (this.pkEndData != null)
            {
                Proxies.player.UpdateAssets(this.pkEndData);

                if (Proxies.player.InCarib() && Proxies.carib.data != null)
                {
                    Proxies.carib.UpdateWuzi(this.pkEndData.wuzi);
                }
            }

            if (this.pkData == null && this.pkYYData == null)
                return;

            if (this.pkData != null)
            {
                if (this.pkData.isRobbed)
                {
                    // Event 8 is only stored through SaveEvent; it is shown when the dialog
                    // proxy's TouchSave is called later.
                    Proxies.dialog.SaveEvent(8);
                }

                Fight.Close();
            }

            if (this.pkYYData != null)
                FightYY.Close();



            this.pkData = null;
            this.pkYYData = null;
            this.pkEndData = null;
            this.chooseEndData = null;
            // Resetting these fields makes ShowPkEndAni wait again for fresh data on the next
            // fight.
            this.caribAniEnd = false;
        }

        public void RobQuick(int id)
        {
            RobQuick robquick = new RobQuick();
            robquick.id = id;
            conn.Send(CMD.RobQuick, robquick);
        }

        public void Bao()
        {
            conn.Send(CMD.Bao, new Bao());
        }

        public void Sos(Action doneFunc)
        {
            // One callback is kept, so a second Sos before the reply replaces the first; it runs
            // only after a successful reply.
            this.sosDone = doneFunc;
            var sos = new Sos();
            conn.Fetch(CMD.Sos, ResultSos, sos);
        }

        void ResultSos(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                if (this.sosDone != null)
                    sosDone();
            }
        }

        //远洋海域打酱油快速解决
        public void RobQuickYY()
        {
            RobQuickYY robquick = new RobQuickYY();
            robquick.id = XMath.GetRandom(1, 632);
            conn.Send(CMD.RobQuickYY, robquick);
        }
    }
}
