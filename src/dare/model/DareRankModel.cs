/*
 * Requests one page of the full ranking and passes a successful reply to rankDone, which must be
 * set beforehand; failed replies never reach it.
 */
using dare.ui;
using framework.gui;
using framework.mvc;
using framework.service;
using framwork.cc;
using managers;
using managers.vo;
using messages;
using messages.down;
using messages.up;
using service.events;
using System;
using dare;
using utils;

namespace dare.model
{
    public class DareRankModel : Model
    {
        public Action<messages.down.DareRankList> rankDone;


        public void DareRankList(int page)
        {
            messages.up.DareRankList send = new messages.up.DareRankList();
            send.pagenum = page;

            conn.Fetch(CMD.DareRankList, ResultDareRankList, send);
        }

        void ResultDareRankList(RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv))
            {
                messages.down.DareRankList param = recv.param as messages.down.DareRankList;

                rankDone(param);
            }
        }
    }
}
