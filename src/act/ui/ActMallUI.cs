/*
 * Shows a timed starfish exchange panel: one icon per child of iconGroup filled from the goods
 * list, the player's starfish balance and a button that opens the mall.
 */
using framework.gui;
using framwork.cc;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using C = framwork.cc.C;

namespace act.ui
{
    public class ActMallUI : UIItem
    {
        act.model. ActModel pm;
        public ActMallUI(Transform transformV, act.model. ActModel pm) : base(transformV)
        {
            this.pm = pm;
            m = new MoneyLabel(Find("money"), Find("moneyTxt"));

            var faceGroup = Find("faceGroup");
            var frontGroup = Find("frontGroup");
            var iconGroup = Find("iconGroup");
            var len = iconGroup.childCount;
            iconList = new List<Icon>(len);
            for (int i = 0; i < len; i++)
            {
                Transform t = iconGroup.GetChild(i);
                Icon icon = new Icon(t, 128, 128, null, faceGroup, frontGroup);
                iconList.Add(icon);
            }

            GetChild<Text>("t0").text = C.c("兑换道具");

            var btn = new XButton(Find("btn"), C.c("立即前往"), ClickGoto, Find("btnTxt"));

        }

        List<Icon> iconList;
        MoneyLabel m;

        public void ShowAct(messages.down.TimedActUI.TimedActInfo currLimitAct, messages.down.TimedStarfishWatch data)
        {
            for (int i = 0; i < iconList.Count; i++)
            {
                Icon icon = iconList[i];
                // Goods beyond the icon count are not shown, and icons without goods are hidden.
                if (data.goodslist.Count > i)
                {
                    var idNum = data.goodslist[i];

                    messages.down.UpdateItem it = new messages.down.UpdateItem();
                    it.itemsn = idNum.itemsn;
                    icon.ShowData(it);
                    icon.SetActive(true);

                }
                else
                {
                    icon.SetActive(false);
                }
            }
            // The balance comes from the player proxy, not from the watch data.
            m.ShowStarfish(managers.Proxies.player.vo.starfish);
            SetActive(true);
        }
        private void ClickGoto()
        {
            // Opens the mall with the fixed arguments (0, 97).
            managers.Proxies.menu.ShowMall(0, 97);
        }
    }
}
