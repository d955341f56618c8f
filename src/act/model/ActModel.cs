/*
 * Client-side request and reply layer for a set of timed activities: each public method builds an
 * upstream message and sends it through conn.Fetch with its command and a private result handler.
 * Once Errors.CheckOk accepts the reply, that handler casts recv.param and passes it to a
 * callback. Watch callbacks are public fields that callers assign before requesting. Award
 * callbacks are passed in and stored per call, so only the most recent one is kept. Award replies
 * also go through the player's UpdateAssets and the award display, and the shop and collection
 * replies are cached here so repeat views skip the server.
 */
using framework.mvc;
using framework.service;
using framework.utils;
using messages;
using service.events;
using System;
using System.Collections.Generic;
using managers;
using uihandler;
using framwork.cc;
using messages.down;
using service;
using UnityEngine;
using utils;
using managers.data;
using static protobufdata.Param;
using act.ui;
using managers.vo;
namespace act.model {
    public class ActModel : Model{
        #region 限时boss 	

        //请求限时boss次序

        public Action<ActBossWatch> bossDone;
        /// <summary>
        /// Sends the watch request for the given id; the reply reaches bossDone, which must already
        /// be assigned because the handler invokes it without a null check.
        /// </summary>
        public void ActBossWatch(int id){
            messages.up.ActBossWatch vo = new messages.up.ActBossWatch();
            vo.id = id;
            conn.Fetch(CMD.ActBossWatch,ResultActBossWatch,vo);
        }

        void ResultActBossWatch(RecvEvent recv){
            // On an error reply the handler returns early, so no callback fires and the caller is
            // not notified.
            if(!Errors.CheckOk(recv)){return;}
            // The as cast yields null if the param is of another type, and the callback then
            // receives null.
            var watchvo = recv.param as ActBossWatch;
            bossDone(watchvo);
        }
        #endregion 限时boss 

        #region 幻兽宠物
         public Action<FubenWatch> fubenDone;
        public void FubenWatch(int fubenid){
            messages.up.FubenWatch vo = new messages.up.FubenWatch();
            vo.fubenid = fubenid;
            conn.Fetch(CMD.FubenWatch,ResultFubenWatch,vo);
        }

        void ResultFubenWatch(RecvEvent recv){
            if(!Errors.CheckOk(recv)){return;}
            var watchvo  = recv.param as FubenWatch;
            fubenDone(watchvo);
        }

        #endregion  幻兽宠物end


        #region  七天登陆
        //七天登陆返回动作
        public Action<TimedLoginWatch> awardDone;
        //请求七天登陆
        public void TimedLoginWatch(){
            messages.up.TimedLoginWatch vo = new messages.up.TimedLoginWatch();
            conn.Fetch(CMD.TimedLoginWatch,ResultTimedLoginWatch,vo);
        }

        void ResultTimedLoginWatch(RecvEvent recv){
             if(!Errors.CheckOk(recv)){return;}
             var watchvo = recv.param as TimedLoginWatch;
             awardDone(watchvo);
        }

        //七天领取
        public Action awardGetDone;
        public void TimedLoginAward(Action done){
            // Only one pending callback is held: a second call before the first reply overwrites
            // it, and both replies then run the newer callback.
            awardGetDone = done;
            messages.up.TimedLoginAward vo = new messages.up.TimedLoginAward();
            conn.Fetch(CMD.TimedLoginAward,ResultTimedLoginAward,vo);
        }

        void ResultTimedLoginAward(RecvEvent recv){
            if(!Errors.CheckOk(recv)){return;}
            var tvo = recv.param as TimedLoginAward;
            // The reply goes to the player proxy's UpdateAssets, and its result is what the award
            // animation displays.
            var awardvo = Proxies.player.UpdateAssets(tvo);
            Proxies.ani.ShowAward(awardvo);
            // The new status is written onto the player record before the callback runs, so
            // anything reading player data afterwards sees the claim.
            Proxies.player.vo.timedLoginStatus = tvo.status;
            awardGetDone();
        }
        #endregion

        #region  通宝大放送
        public Action<TimedTongbaoWatch> tongBaoDone;

        public void TimedTongbaoWatch(int id){
            messages.up.TimedTongbaoWatch vo = new messages.up.TimedTongbaoWatch();
            vo.id = id;
            conn.Fetch(CMD.TimedTongbaoWatch,ResultTimedTongbaoWatch,vo);
        }

        void ResultTimedTongbaoWatch(RecvEvent recv){
            if(!Errors.CheckOk(recv)){return;}
            var watchvo = recv.param as TimedTongbaoWatch;
            tongBaoDone(watchvo);
        }


	    public Action<int> tongbaoAwardDone;

        public void TimedTongbaoAward(int id, int id2,Action<int> done){
            tongbaoAwardDone = done;
            messages.up.TimedTongbaoAward vo = new messages.up.TimedTongbaoAward();
            vo.id = id;
            vo.id2 = id2;
            conn.Fetch(CMD.TimedTongbaoAward,ResultTimedTongbaoAward,vo);
        }

        void ResultTimedTongbaoAward(RecvEvent recv){
            if(!Errors.CheckOk(recv)){return;}
            var watchvo = recv.param as TimedTongbaoAward;
            var awardvo = Proxies.player.UpdateAssets(watchvo);
            Proxies.ani.ShowAward(awardvo);
            // Only the reply's status is passed on, not the whole message.
            tongbaoAwardDone(watchvo.status);
        }
        #endregion

        #region 限时排行榜
        public Action<TimedRankWatch> rankDone;
        public void TimedRankWatch(int id){
            messages.up.TimedRankWatch vo = new messages.up.TimedRankWatch();
            vo.id = id;
            conn.Fetch(CMD.TimedRankWatch,ResultTimedRankWatch,vo);
        }

        void ResultTimedRankWatch(RecvEvent recv){
             if(!Errors.CheckOk(recv)){return;}
             var watchvo = recv.param as TimedRankWatch;
             rankDone(watchvo);
        }

        #endregion

        #region 限时商店
        public Action<TimedStarfishWatch> mallDone;
        //临时数据存储在model
        private TimedStarfishWatch mallData;

        /// <summary>
        /// After the first successful reply sets mallData, later calls invoke mallDone
        /// synchronously from that copy without contacting the server.
        /// </summary>
        public void TimedStarfishWatch(int id){
            if(mallData!=null){
                mallDone(mallData);
                return;
            }
            messages.up.TimedStarfishWatch vo  = new messages.up.TimedStarfishWatch();
            conn.Fetch(CMD.TimedStarfishWatch,ResultTimedStarfishWatch,vo);
        }

        void ResultTimedStarfishWatch(RecvEvent recv){
             if(!Errors.CheckOk(recv)){return;}
             mallData = recv.param as TimedStarfishWatch;
             mallDone(mallData);
        }
        #endregion

        #region  全民Boss
        public Action<TimedBossWatch> limiteBossDone;
        public void TimedBossWatch(int id){
            messages.up.TimedBossWatch vo = new messages.up.TimedBossWatch();
            vo.id = id;
            conn.Fetch(CMD.TimedBossWatch,ResultTimedBossWatch,vo);
        }

        void ResultTimedBossWatch(RecvEvent recv){
             if(!Errors.CheckOk(recv)){return;}
             var watchvo = recv.param as TimedBossWatch;
             limiteBossDone(watchvo);
        }

        #endregion

        #region 收集壕礼
        //仓库数据存储在model
        private  Dictionary<int,TimedCollectionWatch> collectionList = new  Dictionary<int,TimedCollectionWatch>();

        public Action<TimedCollectionWatch> collectionDone;
        public void TimedCollectionWatch(int id){
            // Cached per activity id: once a reply for an id is stored, later calls answer
            // immediately with the cached object, which the award handler also updates in place.
            if(collectionList.ContainsKey(id)){
                collectionDone(collectionList[id]);
                return;
            }
            messages.up.TimedCollectionWatch vo = new messages.up.TimedCollectionWatch();
            vo.id = id;
            conn.Fetch(CMD.TimedCollectionWatch,ResultTimedCollectionWatch,vo);
        }

        void ResultTimedCollectionWatch(RecvEvent recv){
            if(!Errors.CheckOk(recv)){return;}
            var watchvo = recv.param as TimedCollectionWatch;
            // Stored under the id the reply carries; the award handler later looks entries up by
            // that same key.
            collectionList[watchvo.id] = watchvo;
            collectionDone(watchvo);
        }

        public void TimedCollectionAward(int id , TimedCollectionWatch.AwardInfo info){
            messages.up.TimedCollectionAward vo = new messages.up.TimedCollectionAward();
            vo.id = id;
            vo.id2 = info.id;
            // Every required item is checked before sending: it must exist by serial number and
            // have at least the required count, otherwise a notice appears and the method returns
            // with no request. Example: needing 3 of an item while holding 2 stops here. Each
            // passing item contributes its stockId and required number to stocklist.
            foreach(var one in info.item){
                var item = Proxies.item.GetItemBySn(one.id);
                if(item == null || item.count < one.num){Alert.ShowNotice(C.c("数量不足"));return;}
                messages.up.IdNum idNum = new messages.up.IdNum();
                idNum.id = item.stockId;
                idNum.num = one.num;
                vo.stocklist.Add(idNum);
            }
            conn.Fetch(CMD.TimedCollectionAward,ResultTimedCollectionAward,vo);
        }

        void ResultTimedCollectionAward(RecvEvent recv){
            if(!Errors.CheckOk(recv)){return;}
            var watchvo = recv.param as TimedCollectionAward;
            // The indexer requires that the TimedCollectionWatch for this id was cached earlier;
            // otherwise it throws KeyNotFoundException.
            var vo = collectionList[watchvo.id];
            // Copies the new product, limit and used counts onto the award entry matching id2, so
            // the cached watch stays current without another request.
            foreach(var one in vo.awardlist){
                if(one.id == watchvo.id2){
                    one.product = watchvo.product;
                    one.limitNum = watchvo.limitNum;
                    one.usedNum = watchvo.usedNum;
                }
            }
            var awardvo = Proxies.player.UpdateAssets(watchvo);
            Proxies.ani.ShowAward(awardvo);
            // The callback receives the updated cached watch rather than the award message.
            collectionDone(vo);
        }

        #endregion

        #region 壕礼连抽
        public Action<TimedWelfareWatch> welfareDone;
        public void TimedWelfareWatch(int id){
            messages.up.TimedWelfareWatch vo = new messages.up.TimedWelfareWatch();
            vo.id = id;
            conn.Fetch(CMD.TimedWelfareWatch,ResultTimedWelfareWatch,vo);
        }

        void ResultTimedWelfareWatch(RecvEvent recv){
             if(!Errors.CheckOk(recv)){return;}
             var watchvo = recv.param as TimedWelfareWatch;
             welfareDone(watchvo);
        }

        #endregion

        #region 鸳鸯宝盒消失
        public Action<TimedYuanyangLostWatch> loseWatchDone;
        public void TimedYuanyangLostWatch(int id){
            messages.up.TimedYuanyangLostWatch vo = new messages.up.TimedYuanyangLostWatch();
            vo.id = id;
            conn.Fetch(CMD.TimedYuanyangLostWatch,ResultTimedYuanyangLostWatch,vo);
        }

        void ResultTimedYuanyangLostWatch(RecvEvent recv){
             if(!Errors.CheckOk(recv)){return;}
             var watchvo = recv.param as TimedYuanyangLostWatch;
             loseWatchDone(watchvo);
        }
        #endregion


        #region 充值返利
        public Action<TimedRebateWatch> rebateWatchDone;
        public void TimedRebateWatch(int id){
            messages.up.TimedRebateWatch vo = new messages.up.TimedRebateWatch();
            vo.id = id;
            conn.Fetch(CMD.TimedRebateWatch,ResultTimedRebateWatch,vo);
        }

        void ResultTimedRebateWatch(RecvEvent recv){
             if(!Errors.CheckOk(recv)){return;}
             var watchvo = recv.param as TimedRebateWatch;
             rebateWatchDone(watchvo);
        }

        /// <summary>
        /// The only private callback field here; it is replaced on each TimedRebateAward call, so
        /// just the latest caller is notified.
        /// </summary>
        private Action<TimedRebateAward> rebateAwardDone;

        public void TimedRebateAward(int id, Action<TimedRebateAward> doneAct){
            rebateAwardDone = doneAct;
            messages.up.TimedRebateAward vo = new messages.up.TimedRebateAward();
            vo.id = id;
            conn.Fetch(CMD.TimedRebateAward,ResultTimedRebateAward,vo);
        }

        void ResultTimedRebateAward(RecvEvent recv){
             if(!Errors.CheckOk(recv)){return;}
             var watchvo = recv.param as TimedRebateAward;
             var awardvo = Proxies.player.UpdateAssets(watchvo);
            Proxies.ani.ShowAward(awardvo);
            // Clears the top-up rebate hint flag before calling UpdateHint, so the refreshed hints
            // no longer include it.
            Proxies.player.hint.topupRebate=false;
            Proxies.player.UpdateHint();

            rebateAwardDone(watchvo);
        }

        #endregion


    }
}
