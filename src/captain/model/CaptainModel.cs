/*
 * Sends captain operation requests and applies the replies. Each public method builds a request,
 * and its private Result handler, only on success, updates assets or the captain proxy, plays
 * effects and calls back the view. currCaptain is shared state: Fire reads it, the upgrade result
 * reloads it, the excite-detail result replaces it and the fire result clears it. Views set
 * refreshMain and upgradeLvDone beforehand. The excite-detail and kungfu callbacks are stored per
 * request, so a second request before the first reply replaces the stored one.
 */
using System;
using framework.gui;
using framework.mvc;
using framework.service;
using managers;
using managers.data;
using managers.vo;
using messages;
using messages.down;
using messages.up;
using service.events;

namespace captain.model
{
    // 船长model
    public class CaptainModel : Model
    {
        // 当前船长
        public messages.down.CaptainInfo currCaptain;
        // 刷新选中船长
        public Action refreshMain;
        // 技能页 tab
        public int skillTab;
        // 船长升阶 回调
        public Action upgradeLvDone;

        // 船长激发 回调
        private Action exciteDetailDone;
        // 船长功法升级 回调
        private Action upSkillDone;
        // 功法id
        private int upKfid;


        // 升阶
        public void CaptainUpgrade(int captainid)
        {
            messages.up.CaptainUpgrade msg = new messages.up.CaptainUpgrade();
            msg.captainid = captainid;
            conn.Fetch(CMD.CaptainUpgrade, ResultCaptainUpgrade, msg);
        }
        // 升级 升星
        public void CaptainExcite(int captainid, int type)
        {
            messages.up.CaptainExcite msg = new messages.up.CaptainExcite();
            msg.captainid = captainid;
            msg.type = type;
            conn.Fetch(CMD.CaptainExcite, ResultCaptainUpgrade, msg);
        }
        /// <summary>
        /// Shared by upgrade, excite and demote. It reloads currCaptain from the proxy by its
        /// current captainid, so currCaptain must already be set when any of the three is called.
        /// </summary>
        private void ResultCaptainUpgrade(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.CaptainExcite re = recv.param as messages.down.CaptainExcite;
                AwardVo vo = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(vo);
                this.currCaptain = Proxies.captain.GetCaptain(currCaptain.captainid);
                upgradeLvDone();
            }
        }

        // 品阶 降一级
        public void CaptainDemote(int captainid)
        {
            messages.up.CaptainDemote msg = new messages.up.CaptainDemote();
            msg.captainid = captainid;
            conn.Fetch(CMD.CaptainDemote, ResultCaptainUpgrade, msg);
        }

        // 船长激发 星阶信息
        public void CaptainExciteDetail(int captainid, Action doneFunc)
        {
            // Stored before sending and called only on a successful reply, and only if not null.
            this.exciteDetailDone = doneFunc;
            messages.up.CaptainExciteDetail msg = new messages.up.CaptainExciteDetail();
            msg.captainid = captainid;
            conn.Fetch(CMD.CaptainExciteDetail, ResultCaptainExciteDetail, msg);
        }
        // 船长激发 星阶信息
        private void ResultCaptainExciteDetail(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.CaptainExciteDetail re = recv.param as messages.down.CaptainExciteDetail;
                // The proxy and currCaptain both take the reply's captain, so later reads see the
                // new star data.
                Proxies.captain.UpdateCaptain(re.updateCaptain);
                this.currCaptain = re.updateCaptain;
                if (exciteDetailDone != null)
                {
                    exciteDetailDone();
                }
            }
        }

        // 辞退船长
        public void Fire()
        {
            messages.up.Fire msg = new messages.up.Fire();
            msg.captainid = currCaptain.captainid;
            conn.Fetch(CMD.Fire, ResultFire, msg);
        }

        private void ResultFire(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                // The award shown is only the removed captain. A captain assigned to a ship
                // (shipid not 0) is also cleared from that ship, both the id and the detail.
                // currCaptain is null afterwards, so Fire needs a captain set again before its
                // next use.
                AwardVo vo = new AwardVo();
                vo.captain = Proxies.captain.RemoveCaptain(currCaptain.captainid);
                if (currCaptain.shipid != 0)
                {
                    messages.down.ShipDetail comd = Proxies.ship.GetShip(currCaptain.shipid);
                    comd.captain = 0;
                    comd.captainDetail = null;
                }
                Proxies.ani.ShowAward(vo);
                currCaptain = null;
                refreshMain();
            }
        }

        #region upstar  升品质
        public void UpStar(messages.up.UpStar msg)
        {
            conn.Fetch(CMD.UpStar, ResultUpStar, msg);
        }
        private void ResultUpStar(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
               
                AwardVo vo = Proxies.player.UpdateAssets(recv.param);

                messages.down.UpStar re = recv.param as messages.down.UpStar;
                // The dialog event gets the captain's id unless its capacity is 1, in which case 0
                // is sent.
                int cid = 0;
                if (re.updateCaptain.capacity != 1)
                {
                    cid = re.updateCaptain.id;
                }
                Proxies.dialog.TouchEvent(5, cid);
                Proxies.ani.ShowCaptainQualityAni(re.updateCaptain.quality, re.updateCaptain.capacity);

                Proxies.ani.ShowAward(vo);
                // All Lv2 panels close before the main view refreshes; Study and Annul close them
                // the same way.
                Panel.CloseLv(MonoWapper.LayerDistance.Lv2);
                refreshMain();
            }
        }
        #endregion

        /// <summary>
        /// Sends a single stock entry, the material and count passed in, with the current skill
        /// tab.
        /// </summary>
        internal void Study(int captainid,  int stockId, int stocNum)
        {
            messages.up.Study msg = new messages.up.Study();
            msg.tab = this.skillTab;
            msg.captainid = captainid;
            messages.up.IdNum bag = new messages.up.IdNum();
            bag.id = stockId;
            bag.num = stocNum;
            msg.stocklist.Add(bag);
            conn.Fetch(CMD.Study, ResultStudy, msg);
        }

        // 参悟刀法
        private void ResultStudy(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                // This level-up animation always runs from 0 to 1, unlike UpKungfu's, which reads
                // the skill's grade.
                Proxies.ani.ShowSkillUp(0, 1);
                AwardVo vo = Proxies.player.UpdateAssets(recv.param);

                messages.down.Study re = recv.param as messages.down.Study;
                Proxies.dialog.TouchEvent(3, re.updateCaptain.id);
                Panel.CloseLv(MonoWapper.LayerDistance.Lv2);
                refreshMain();
            }
        }

        public void UpKungfu(int captainid,  int id, messages.up.IdNum idnum, Action doneFunc)
        {
            this.upSkillDone = doneFunc;
            this.upKfid = id;
            messages.up.UpKungfu msg = new messages.up.UpKungfu();
            msg.captainid = captainid;
            msg.kungfuid = id;
            msg.tab = skillTab;
            msg.stocklist.Add(idnum);
            conn.Fetch(CMD.UpKungfu, ResultUpKungfu, msg);
        }
        // 功法升级
        private void ResultUpKungfu(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                // The animation goes from the remembered skill's grade to grade + 1, and
                // DisableInteractiveInTime(2) is called before assets update.
                Proxies.ani.ShowSkillUp(SkillData.GetSkill(upKfid).grade, SkillData.GetSkill(upKfid).grade + 1);
                framework.utils.TouchUtils.DisableInteractiveInTime(2);
                AwardVo vo = Proxies.player.UpdateAssets(recv.param);

                messages.down.UpKungfu re = recv.param as messages.down.UpKungfu;
                Proxies.dialog.TouchEvent(4, re.updateCaptain.id);
                upSkillDone();
                // Cleared after use, unlike exciteDetailDone, which stays stored.
                this.upSkillDone = null;
            }
        }

        

        /// <summary>
        /// The tab sent is skillTab, so it must match the page the kungfu id came from.
        /// </summary>
        public void Annul(int captainid, int id)
        {
            messages.up.Annul msg = new messages.up.Annul();
            msg.captainid = captainid;
            msg.kungfuid = id;
            msg.tab = skillTab;
            conn.Fetch(CMD.Annul, ResultAnnul, msg);
        }
        // 废除刀法
        private void ResultAnnul(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                AwardVo vo = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(vo);
                Panel.CloseLv(MonoWapper.LayerDistance.Lv2);
                refreshMain();

            }
        }

        
    }
}
