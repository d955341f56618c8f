using System.Collections.Generic;
using framework.gui;
using framwork.cc;
using help.ui;
using managers;
using uihandler;
using UnityEngine;

namespace help
{
    /// <summary>
    /// System help: one tab per help topic (the guide types of the game data), showing the guide
    /// steps of the picked topic.
    /// </summary>
    public class Help : Panel
    {
        /// <summary>
        /// Tab pitch; tab i sits 90 * i below the template tab.
        /// </summary>
        private const float spNum = 90f;

        private TabGroup tab;
        private RectTransform tabRect;
        private HelpContent content;

        public Help()
        {
        }

        public static void Show()
        {
            InitPanel<Help>("help", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("帮助"));
            Transform tabContent = Find("tabs/view/content");
            tabRect = tabContent.GetComponent<RectTransform>();
            tab = new TabGroup(tabContent.Find("tab"), SelectTab, tabContent.Find("tabTxt"));
            content = new HelpContent(Find("content/view/content"), Close);
        }

        /// <summary>
        /// The topics are read on every open; the last picked topic stays picked.
        /// </summary>
        protected override void OnLive()
        {
            List<string> names = HelpData.guideType.ConvertAll(t => t.name);
            tab.SetData(names.ToArray(), 0, spNum);
            tabRect.sizeDelta = new Vector2(tabRect.sizeDelta.x, spNum * names.Count);
            int idx = tab.selectIdx;
            if (idx == TabGroup.SELECTED_NONE || idx >= names.Count)
            {
                idx = 0;
            }
            if (names.Count > 0)
            {
                tab.Select(idx, true);
            }
            SetVisible(true);
        }

        private void SelectTab(int idx)
        {
            content.Show(HelpData.guideType[idx].id);
        }
    }
}
