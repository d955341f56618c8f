/*
 * Sends the five daily-report requests to the server and passes each reply to a callback that the
 * caller supplies. Every public method builds an empty up-message and calls conn.Fetch with the
 * matching CMD and a private result handler. The handler checks Errors.CheckOk, casts recv.param
 * to the down-message type and invokes the corresponding Done action. Callers therefore assign
 * newsDone, goodsDone, tradeDone, competeDone and reportDone before they issue the requests.
 */
using framework.mvc;
using messages;
using messages.down;
using messages.up;
using service.events;
using System;
using framework.service;
using managers;

namespace caribdaily.model
{
    /// <summary>
    /// 动态数据
    /// </summary>
    public class CaribDailyModel : Model
    {
        /// <summary>
        /// Each Done action is invoked without a null check, so it must be set before its request's
        /// reply arrives.
        /// </summary>
        public Action<messages.down.YuanyangDailyNews> newsDone;
        public Action<messages.down.YuanyangDailyGoods> goodsDone;
        public Action<messages.down.YuanyangDailyTrade> tradeDone;

        public Action<messages.down.YuanyangDailyCompete> competeDone;

        public Action<messages.down.YuanyangDailyReport> reportDone;

        public CaribDailyModel()
        {
        }

        public void YuanyangDailyNews()
        {
            messages.up.YuanyangDailyNews send = new messages.up.YuanyangDailyNews();
            // The request object is sent with no fields set; CMD.YuanyangDailyNews identifies the
            // request.
            conn.Fetch(CMD.YuanyangDailyNews, ResultYuanyangDailyNews, send);
        }

        private void ResultYuanyangDailyNews(RecvEvent recv)
        {
            // When CheckOk fails, newsDone is not called, so the UI waiting on it receives nothing
            // for this request.
            if (Errors.CheckOk(recv))
            {
                // The as cast yields the typed reply for newsDone; the other four handlers follow
                // the same pattern with their own types.
                messages.down.YuanyangDailyNews rep = recv.param as messages.down.YuanyangDailyNews;
                newsDone(rep);
            }
        }

        public void YuanyangDailyGoods()
        {
            messages.up.YuanyangDailyGoods send = new messages.up.YuanyangDailyGoods();
            conn.Fetch(CMD.YuanyangDailyGoods, ResultYuanyangDailyGoods, send);
        }

        private void ResultYuanyangDailyGoods(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.YuanyangDailyGoods rep = recv.param as messages.down.YuanyangDailyGoods;
                goodsDone(rep);
            }
        }

        public void YuanyangDailyTrade()
        {
            messages.up.YuanyangDailyTrade send = new messages.up.YuanyangDailyTrade();
            conn.Fetch(CMD.YuanyangDailyTrade, ResultYuanyangDailyTrade, send);
        }

        private void ResultYuanyangDailyTrade(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.YuanyangDailyTrade rep = recv.param as messages.down.YuanyangDailyTrade;
                tradeDone(rep);
            }
        }

        public void YuanyangDailyCompete()
        {
            messages.up.YuanyangDailyCompete send = new messages.up.YuanyangDailyCompete();
            conn.Fetch(CMD.YuanyangDailyCompete, ResultYuanyangDailyCompete, send);
        }

        private void ResultYuanyangDailyCompete(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.YuanyangDailyCompete rep = recv.param as messages.down.YuanyangDailyCompete;
                competeDone(rep);
            }
        }


        public void YuanyangDailyReport()
        {
            messages.up.YuanyangDailyReport send = new messages.up.YuanyangDailyReport();
            conn.Fetch(CMD.YuanyangDailyReport, ResultYuanyangDailyReport, send);
        }

        private void ResultYuanyangDailyReport(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.YuanyangDailyReport rep = recv.param as messages.down.YuanyangDailyReport;
                reportDone(rep);
            }
        }

    }
}
