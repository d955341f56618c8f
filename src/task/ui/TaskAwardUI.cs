/*
 * Copies a task record's rewards (money, feiqian, honor, pearl, items, vip exp) into an
 * AwardIconVo with the caller's icons, then hands it to DisStyle.ShowAwardIcons to draw.
 */
using System.Collections.Generic;
using framework.utils;
using managers;
using uihandler;
using uihandler.vo;
using UnityEngine;
using UnityEngine.UI;

namespace task.ui
{
    public class TaskAwardUI
    {
        public TaskAwardUI()
        {
        }

        public void Show(protobufdata.Param.Task data, List<Icon> iconList)
        {
            AwardIconVo vo = new AwardIconVo();
            vo.iconList = iconList;
            vo.money = data.money;
            vo.feiqian = data.feiqian;
            vo.honor = data.honor;
            vo.pearl = data.pearl;
            vo.items = ProtobufUtils.GetItems(data.item);
            vo.vipExp = data.vip_exp;

            DisStyle.ShowAwardIcons(vo);
        }
    }
}
