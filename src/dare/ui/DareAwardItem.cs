/*
 * One row of the reward table, made of a text group that serves as the item's root plus a separate
 * icon group and background that are toggled with it. Show fills the icons from an award entry and
 * writes its rank range. It marks the row as the current reward when both the player's rank and
 * level fall inside the entry's ranges.
 */
using System.Collections.Generic;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using factory.ui;
using framwork.cc;
using messages.down;
using utils;

namespace dare.ui
{
    public class DareAwardItem : UIItem
    {
        private Transform iconG;
        private Transform bg;

        private List<Icon> iconList;


        private Text txt;
        private Text txt1;

        public DareAwardItem(Transform baseTxtG, Transform baseIconG, Transform faceGroup, Transform baseBg) : base(
            baseTxtG)
        {
            iconG = baseIconG;
            bg = baseBg;
            txt = GetChild<Text>("txt");
            txt1 = GetChild<Text>("txt1");

            txt1.text = C.c("当前奖励");

            var itxtG = Find("iconTxtG");

            this.iconList = new List<Icon>(iconG.childCount);
            // Icon i pairs child i of the icon group with child i of iconTxtG under the text
            // group, so both need matching child counts.
            for (int i = 0; i < iconG.childCount; i++)
            {
                var item = new Icon(iconG.GetChild(i), 100, 100, itxtG.GetChild(i), faceGroup);
                iconList.Add(item);
            }
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            this.iconG.gameObject.SetActive(bl);
            bg.gameObject.SetActive(bl);
        }

        public void Show(protobufdata.Param.DareAward award, int rank, int lv)
        {
            this.SetActive(true);
            List<UpdateItem> viewAwards = new List<UpdateItem>(award.item.Count);
            foreach (var idNum in award.item)
            {
                var _award = new UpdateItem();
                _award.itemsn = idNum.itemsn;
                _award.count = idNum.count;
                viewAwards.Add(_award);
            }

            string value;
            // A range covering one place prints a single number: ranks 1 to 1 give 1, while ranks
            // 4 to 10 give 4-10.
            if (award.rank[0] == award.rank[1])
            {
                value = award.rank[0].ToString();
            }
            else
            {
                value = award.rank[0] + "-" + award.rank[1];
            }

            txt.text = string.Format(C.c("第{0}名"), value);

            // Both ranges are inclusive, since !(lv > level[1]) means lv <= level[1]. For example,
            // rank 5 at level 30, with ranks 4 to 10 and levels 20 to 39, shows the label.
            var isShow = (award.rank[0] <= rank && rank <= award.rank[1] &&
                          (award.level[0] <= lv && !(lv > award.level[1])));

            txt1.gameObject.SetActive(isShow);
            
            DisStyle.ShowAwardIcons
            (
                new uihandler.vo.AwardIconVo()
                {
                    iconList = iconList,
                    items = viewAwards,
                }
            );
        }
    }
}
