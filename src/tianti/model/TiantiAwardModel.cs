/*
 * Requests the ladder watch data and passes a successful reply to refreshTopRank. refreshTopRank
 * must be assigned before the reply arrives, because it is invoked without a null check. Failed
 * replies are dropped.
 */
using System;
using framework.mvc;
using framework.service;
using messages;
using messages.down;
using service.events;

namespace tianti.model
{
    public class TiantiAwardModel : Model
    {
        public Action<TiantiWatch> refreshTopRank;
        
        public TiantiAwardModel()
        {
        }

        public void TiantiWatch()
        {
            conn.Fetch(CMD.TiantiWatch, ResultTiantiWatch, new messages.up.TiantiWatch());
        }

        private void ResultTiantiWatch(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                TiantiWatch data = recv.param as TiantiWatch;
                refreshTopRank(data);
            }
        }
    }
}
