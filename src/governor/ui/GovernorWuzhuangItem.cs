using System;
using framework.utils;
using framwork.cc;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace governor.ui
{
    /// <summary>
    /// One armament card row of GovernorWuzhuang, made of four separate objects: the text, the
    /// background, the icon and the use button. They are shown and hidden together.
    /// </summary>
    public class GovernorWuzhuangItem : UIItem
    {
        public UpdateItem item;
        private Text txt;
        private Transform bg;
        private Icon icon;
        private XButton btn;
        private Action<GovernorWuzhuangItem> clickCall;

        public GovernorWuzhuangItem(Transform txtT, Transform bgT, Transform iconT, Transform btnT, Transform faceGroup, Action<GovernorWuzhuangItem> clickCall) : base(txtT)
        {
            this.txt = txtT.GetComponent<Text>();
            this.bg = bgT;
            this.icon = new Icon(iconT, 100, 100, null, faceGroup, null);
            this.btn = new XButton(btnT, C.c("使用"), ClickBtn);
            this.clickCall = clickCall;
        }

        private void ClickBtn()
        {
            clickCall(this);
        }

        /// <summary>
        /// Shows a card the player holds: its name and count, and the armament it adds (a negative
        /// value lowers it).
        /// </summary>
        public void Show(UpdateItem item)
        {
            this.item = item;
            SetActive(true);
            icon.ShowData(item);
            string val = item.data.value > 0 ? "+" + item.data.value : item.data.value.ToString();
            txt.text = ProtobufUtils.GetName(item, true) + "\r\n" + string.Format(C.c("城市武装度{0}"), Style.SetColor(val, item.data.value < 0 ? "#FF0000" : "#00FF00")) + "\r\n" + string.Format(C.c("当前数量:{0}"), item.count);
        }

        public override void SetActive(bool bl = true)
        {
            base.SetActive(bl);
            bg.gameObject.SetActive(bl);
            icon.SetActive(bl);
            btn.SetActive(bl);
        }
    }
}
