/*
 * Listens on the shared connection for PkJoin results and passes each one that CheckOk accepts to
 * the callback given at construction; Dispose removes the listener.
 */
using com.jallevia.events;
using framework.mvc;
using framework.service;
using messages;
using messages.down;
using service.events;
using System;

namespace fight.view
{
    /**
     * 数据模块
     */
    class FightUIModel : Model
    {
        /** 队伍加入成功 */
        Action<PkJoin> pkJoin;
        public FightUIModel(Action<PkJoin> joinFunc)
        {
            this.pkJoin = joinFunc;
            conn.AddEventListener(CMD.PkJoin, ResultPkJoin);
        }

        void ResultPkJoin(Event e)
        {
            RecvEvent e1 = e as RecvEvent;
            // The true argument is passed on to Errors.CheckOk with the result; a result that
            // fails the check never reaches the callback.
            if (Errors.CheckOk(e1, true))
            {
                pkJoin((e1.param as PkJoin));
            }
        }


        public void Dispose()
        {
            conn.RemoveEventListener(CMD.PkJoin, ResultPkJoin);
        }
    }
}
