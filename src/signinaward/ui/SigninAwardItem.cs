/*
 * Shows one day in the sign-in list. The constructor labels it with day idx + 1 and binds its icon
 * and name text. Show always refreshes the done marker from the entry's num, but reloads the
 * reward data and redraws the icon only when the sign id differs from the one already shown.
 */
using System.Collections.Generic;
using managers;
using protobufdata;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using framework.utils;
using framework.mvc;
using static protobufdata.Param;
using messages.down;
using messages.up;
using framework.service;
using framework.gui;
using uihandler.vo;

namespace signinaward.ui
{
    public class SigninAwardItem : UIItem
    {
        private Icon icon;
        private Transform doneAni;
        public Sign data;
        private Text nameTxt;
        
        public SigninAwardItem(int idx, Transform titleT, Transform doneT, Transform iconT, Transform iconTxt,Transform nameT, Transform faceGroup)
            : base(titleT)
        {
            icon = new Icon(iconT, 150, 150, iconTxt, faceGroup);
            var titleTxt = titleT.GetComponent<Text>();
            titleTxt.text = string.Format(framwork.cc.C.c("第{0}天"),idx + 1);
            doneAni = doneT;
            nameTxt = nameT.GetComponent<Text>();
        }

        public void Show(messages.down.IdNum idNum)
        {
            ShowStatus(idNum.num);
            // Skips the table lookup and redraw when the same id is shown again, as when only the
            // status changed after a claim.
            if (data != null && data.id == idNum.id)
            {
                return;
            }

            data = managers.data.ActData.GetSign(idNum.id);
            // Packs every reward field of the Sign row, plus this item's single icon and label,
            // into one AwardIconVo for DisStyle to draw.
            DisStyle.ShowAwardIcons(new AwardIconVo()
            {
                fbnum = data.fb_num,
                feiqian = data.feiqian,
                honor = data.honor,
                money = data.money,
                snum = data.sell_num,
                shelly = data.shell,
                items = ProtobufUtils.GetItems(data.item),
                vipExp = data.vip_exp,
                iconList = new List<Icon>(){icon},
                txtList = new List<Text>(){nameTxt}
            });
        }

        public void ShowStatus(int num)
        {
            // Only num 2 shows the done marker; any other value hides it.
            var v = num == 2;
            doneAni.gameObject.SetActive(v);
        }
    }
}
