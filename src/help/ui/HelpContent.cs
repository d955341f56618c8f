using System;
using System.Collections.Generic;
using framwork.cc;
using managers;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace help.ui
{
    /// <summary>
    /// Scrolling list of the guide steps of one help topic, in step order. A step that names a
    /// target (jump "btn-tab-sid", else btn) gets a button that closes the help and opens it.
    /// Rows are cloned from the template row and never destroyed; surplus rows are hidden.
    /// </summary>
    public class HelpContent : UIItem
    {
        /// <summary>
        /// Row pitch; row i sits 120 * i below the template row.
        /// </summary>
        private const float spNum = 120f;

        private Transform txtGroup;
        private Transform baseTxt;
        private Transform btnGroup;
        private Transform baseBtn;
        private List<HelpItem> itemList;
        private Action closeAct;

        public HelpContent(Transform transformV, Action closeAct) : base(transformV)
        {
            this.closeAct = closeAct;
            txtGroup = Find("txtGroup");
            baseTxt = txtGroup.GetChild(0);
            btnGroup = Find("btnGroup");
            baseBtn = btnGroup.GetChild(0);
            itemList = new List<HelpItem> { new HelpItem(baseTxt, baseBtn, Go) };
        }

        public void Show(int type)
        {
            List<GuideTable> tables = HelpData.GetTables(type);
            for (int i = itemList.Count; i < tables.Count; i++)
            {
                itemList.Add(new HelpItem(Clone(baseTxt, txtGroup, i), Clone(baseBtn, btnGroup, i), Go));
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                if (tables.Count > i)
                {
                    itemList[i].Show(tables[i]);
                }
                else
                {
                    itemList[i].SetActive(false);
                }
            }
            rect.sizeDelta = new Vector2(rect.sizeDelta.x, spNum * tables.Count);
        }

        private static Transform Clone(Transform template, Transform parent, int i)
        {
            Transform t = UnityEngine.Object.Instantiate(template, parent, false);
            t.localPosition = new Vector3(template.localPosition.x, template.localPosition.y - spNum * i, 0);
            return t;
        }

        public static bool HasTarget(GuideTable data)
        {
            return !string.IsNullOrEmpty(data.jump) || data.btn > 0;
        }

        private void Go(GuideTable data)
        {
            closeAct();
            if (!string.IsNullOrEmpty(data.jump))
            {
                Proxies.menu.GuidMenu(data.jump);
            }
            else
            {
                Proxies.menu.GuildBtn(data.btn);
            }
        }
    }

    /// <summary>
    /// One guide step: its text and, when it names a target, a go button beside it.
    /// </summary>
    class HelpItem : UIItem
    {
        private Text txt;
        private XButton btn;
        private GuideTable data;
        private Action<GuideTable> goAct;

        public HelpItem(Transform txtT, Transform btnT, Action<GuideTable> goAct) : base(txtT)
        {
            this.goAct = goAct;
            txt = txtT.GetComponent<Text>();
            btn = new XButton(btnT, C.c("前往"), ClickGo);
        }

        public void Show(GuideTable data)
        {
            this.data = data;
            SetActive(true);
            txt.text = data.content;
            btn.SetActive(HelpContent.HasTarget(data));
        }

        private void ClickGo()
        {
            goAct(data);
        }

        /// <summary>
        /// The button lives outside the text's transform, so it is toggled alongside.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            btn.SetActive(bl);
        }
    }
}
