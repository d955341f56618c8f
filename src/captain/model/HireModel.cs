/*
 * Sends the hire screen's requests with conn.Fetch, each paired with a callback that acts only
 * when Errors.CheckOk accepts the response. The watch, refresh and auto-refresh callbacks copy the
 * pub counters into Proxies.player.vo and pass the response's pubid list to refreshPubList. The
 * refresh, auto-refresh and hire callbacks also apply the response's assets through
 * Proxies.player.UpdateAssets and show the returned award.
 */
using framework.mvc;
using UnityEngine;
using System;
using framework.gui;
using messages.down;
using service.events;
using Param = protobufdata.Param;
using ani;
using System.Collections.Generic;
using framework.service;
using managers;
using messages;
using framwork.cc;
using managers.vo;

namespace captain.model
{
    public class HireModel : Model
    {
        /// <summary>
        /// Receives the full response after PubWatch succeeds; it is called without a null check,
        /// so assign it before calling PubWatch.
        /// </summary>
        public Action<PubWatch> watchDone;
        /// <summary>
        /// Receives the pubid list from every successful watch, refresh, auto-refresh and hire
        /// response; it is likewise called unchecked and must be set before any request is sent.
        /// </summary>
        public Action<List<int>> refreshPubList;
        /// <summary>
        /// Set only by the PubWatch response; until then it keeps its default of 0.
        /// </summary>
        public int captainMax;

        public HireModel()
        {

        }

        public void PubWatch()
        {
            conn.Fetch(CMD.PubWatch, ResultPubWatch, new messages.up.PubWatch());
        }

        void ResultPubWatch(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                PubWatch model = recv.param as PubWatch;
                Proxies.player.vo.pubnum = model.pubnum;
                Proxies.player.vo.pubnumMax = model.pubnumMax;
                Proxies.player.vo.pubnumTongbao = model.pubnumTongbao;
                Proxies.player.vo.freeAddpubnum = model.freeAddpubnum;
                captainMax = model.captainMax;
                // refreshPubList runs before watchDone, so whatever it does has already happened
                // when watchDone runs, and captainMax is already updated by then.
                refreshPubList(model.pubid);
                watchDone(model);
            }
        }

        public void RefreshPub()
        {
            conn.Fetch(CMD.RefreshPub, ResultRefreshPub, new messages.up.RefreshPub());
        }

        public void AutoRefreshPub(int quality,int num)
        {
            messages.up.AutoRefreshPub proto = new messages.up.AutoRefreshPub();
            proto.quality = quality;
            proto.count = num;

            conn.Fetch(CMD.AutoRefreshPub, ResultAutoRefreshPub, proto);
        }

        void ResultRefreshPub(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                AwardVo vo = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(vo);
                RefreshPub model = recv.param as RefreshPub;
                Proxies.player.vo.pubnum = model.pubnum;
                Proxies.player.vo.pubnumMax = model.pubnumMax;
                Proxies.player.vo.pubnumTongbao = model.pubnumTongbao;
                Proxies.player.vo.freeAddpubnum = model.freeAddpubnum;
                refreshPubList(model.pubid);
            }
        }

        void ResultAutoRefreshPub(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                AwardVo vo = Proxies.player.UpdateAssets(recv.param);
                AutoRefreshPub model = recv.param as AutoRefreshPub;
                Proxies.player.vo.pubnum = model.pubnum;
                Proxies.player.vo.pubnumMax = model.pubnumMax;
                Proxies.player.vo.pubnumTongbao = model.pubnumTongbao;
                Proxies.player.vo.freeAddpubnum = model.freeAddpubnum;
                refreshPubList(model.pubid);
                
                // Closes the Lv2 panel layer before the auto-refresh summary animation and the
                // award are shown.
                Panel.CloseLv(MonoWapper.LayerDistance.Lv2);
                PropItem item = new PropItem();
                item.type = PropAniType.Type4;
                // The count comes from the response, not from the num passed to AutoRefreshPub.
                item.intro = string.Format(C.c("自动刷新{0}次"), model.count);
                Proxies.ani.ShowPropAni(item);
                Proxies.ani.ShowAward(vo);
            }
        }

        public void Hire(int pubid)
        {
            messages.up.Hire up = new messages.up.Hire();
            up.pubid = pubid;
            conn.Fetch(CMD.Hire, ResultHire, up);
        }

        void ResultHire(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                AwardVo vo = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(vo);
                // A hire response updates assets and the pub list but leaves the pub counters and
                // captainMax as they were.
                Hire model = recv.param as Hire;
                refreshPubList(model.pubid);
            }
        }
    }
}
