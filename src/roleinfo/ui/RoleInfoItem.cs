using System;
using System.Collections.Generic;
using framwork.cc;
using managers.constant;
using managers.data;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace roleinfo.ui
{
    /// <summary>
    /// Head of the role panel: name and power of the viewed target, the picture of its first
    /// ship and the action buttons. Button i reports type i to the click handler: 0 robs, 1 helps,
    /// 2 inspects.
    /// </summary>
    public class RoleInfoItem : UIItem
    {
        private static readonly string[] labels = { "抢劫", "救援", "观战" };

        private Text nameTxt;
        private Text powerTxt;
        /// <summary>
        /// The camp flag. SceneWatch carries no camp, so it is left as the prefab has it.
        /// </summary>
        private Transform camp;
        private Icon icon;
        private List<XButton> btnList;
        private Action<int> clickBtn;

        public RoleInfoItem(Transform infoT, Transform campT, Transform btnT, Transform iconT, Transform faceGroup, Action<int> clickBtn) : base(infoT)
        {
            this.clickBtn = clickBtn;
            camp = campT;
            nameTxt = GetChild<Text>("nameTxt");
            powerTxt = GetChild<Text>("powerTxt");
            icon = new Icon(iconT, 100, 100, null, faceGroup);

            btnList = new List<XButton>(btnT.childCount);
            for (int i = 0; i < btnT.childCount; i++)
            {
                int type = i;
                string label = i < labels.Length ? C.c(labels[i]) : null;
                btnList.Add(new XButton(btnT.GetChild(i), label, () => this.clickBtn(type)));
            }
        }

        /// <summary>
        /// An NPC (foo 1) is named from FubenData; a player by its own name.
        /// </summary>
        public void ShowData(messages.down.SceneWatch data)
        {
            if (data.foo == FooType.TYPE_NPC)
            {
                nameTxt.text = FubenData.GetNpcName(data.fooId).name;
            }
            else
            {
                nameTxt.text = data.name;
            }
            powerTxt.text = C.c("战力:") + data.power;

            if (data.shiplist.Count > 0)
            {
                icon.ShowData(data.shiplist[0].data);
            }
            else
            {
                icon.ShowNone();
            }
        }
    }
}
