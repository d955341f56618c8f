/*
 * Requests the upgrade-progress ranking for one upgrade id, stores the decoded reply in data and
 * then calls done; a failed reply touches neither.
 */
namespace caribcapacity.model
{
    using framework.mvc;
    using framework.service;
    using messages;
    using messages.down;
    using messages.up;
    using service.events;
    using System;


    public class CaribcapacityRankModel : Model
    {
        public messages.down.UpCapacityProgress data;
        public Action done;

        public void UpCapacityProgress(int upid)
        {
            messages.up.UpCapacityProgress up = new messages.up.UpCapacityProgress();
            up.upId = upid;
            conn.Fetch(CMD.UpCapacityProgress, ResultUpCapacityProgress, up);
        }

        private void ResultUpCapacityProgress(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                data = recv.param as messages.down.UpCapacityProgress;
                // No null check, so done must be assigned before a successful reply arrives.
                done();
            }
        }

    }


}
