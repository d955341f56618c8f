/*
 * Requests one page of a ranking by type and page number. Once Errors.CheckOk accepts the reply,
 * it hands the downward RankList to rankDone; a failed check calls nothing. rankDone must be set
 * first, as Rank does in InitFace.
 */
using framework.mvc;
using messages;
using messages.up;
using System;
using service.events;
using framework.service;
using messages.down;
using managers;
using city.ui;
using city;
using utils;
using UnityEngine;
using static protobufdata.Param;
using service;

namespace rank.model
{
    public class RankModel : Model
    {
        public Action<messages.down.RankList> rankDone;
        public void RankList(int type, int page)
        {
            messages.up.RankList rankList = new messages.up.RankList();
            rankList.type = type;
            rankList.pagenum = page;
            conn.Fetch(CMD.RankList, ResultRankList, rankList);
        }

        private void ResultRankList(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                rankDone(recv.param as messages.down.RankList);
            }
            
        }
    }
}
