/*
 * Shows a dropdown of send channels and reports the chosen one through the callback given to the
 * constructor. Each button is paired by index with a separate text object. While the dropdown is
 * open, a transparent full-screen blocker sits just beneath it, so a click outside closes it. The
 * button pool grows by cloning but never shrinks; buttons beyond the channel count are hidden.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using chat.model;
using framework;
using framework.utils;
using managers;
using uihandler;

namespace chat.ui
{
    public class ChatBodyComboUI : UIItem
    {
        private Action<Channel> chooseAction;

        private GameObject blocker;

        private Channel[] sendChannels;
        private List<ComboBtn> btnList;//一个按钮对文本，完全复制

        /// <summary>
        /// Pairs child i of "btns" with child i of "txts", so "txts" needs at least as many
        /// children as "btns".
        /// </summary>
        public ChatBodyComboUI(Transform v, Action<Channel> choose) : base(v)
        {
            chooseAction = choose;
            Transform btns = Find("btns");
            Transform txts = Find("txts");
            int num = btns.childCount;
            btnList = new List<ComboBtn>(btns.childCount);
            for (int i = 0; i < num; i++)
            {
                ComboBtn cb = new ComboBtn(btns.GetChild(i), string.Empty, ClickBtn, txts.GetChild(i));
                btnList.Add(cb);
            }
        }

        /// <summary>
        /// Needs at least one existing button to clone. With two buttons and three channels, one
        /// button and one text are cloned beside the originals and all three are labelled. A later
        /// call with one channel keeps all three buttons and hides the last two.
        /// </summary>
        public void UpdateChannels(Channel[] channels)
        {
            sendChannels = channels;

            Text modelTxt = btnList[0].txt;
            GameObject modelGo = btnList[0].gameObject;
            for (int i = btnList.Count; i < channels.Length; i++)
            {
                Text t1 = UnityEngine.Object.Instantiate(modelTxt, (modelTxt.transform.parent));
                GameObject go = UnityEngine.Object.Instantiate(modelGo, (modelGo.transform.parent));
                ComboBtn cb = new ComboBtn(go.transform, string.Empty, ClickBtn, t1.transform);
                btnList.Add(cb);
            }

            for (int i = 0; i < btnList.Count; i++)
            {
                ComboBtn cb = btnList[i];
                if (sendChannels.Length > i)
                {
                    Channel t = sendChannels[i];
                    cb.SetLabel(Style.SetColor(t.label, t.color));
                    cb.channel = t;
                    cb.SetActive(true);
                }
                else
                {
                    cb.SetActive(false);
                }
            }
        }

        

        /// <summary>
        /// The choice is reported before closing, so the callback runs while the dropdown is still
        /// active.
        /// </summary>
        private void ClickBtn(Channel channel)
        {
            chooseAction(channel);
            Close();
        }

        void ClickBlocker()
        {
            Close();
        }

        public void Close()
        {
            UnityEngine.Object.Destroy(blocker);
            SetActive(false);
        }

        /// <summary>
        /// The blocker is parented to the root UI canvas rather than to this item, so it spans the
        /// whole screen.
        /// </summary>
        public void Show()
        {
            SetActive(true);
            CreateBlocker(Core.uiCanvas.canvas);
        }

        /// <summary>
        /// The blocker gets its own sorting canvas one order below this item's Canvas, which must
        /// exist on the same transform. It therefore sits beneath the dropdown but above lower
        /// orders and catches clicks there. The clear Image gives the Button a hit target, and the
        /// GraphicRaycaster lets that canvas receive clicks.
        /// </summary>
        protected virtual GameObject CreateBlocker(Canvas rootCanvas)
        {
            blocker = new GameObject("Blocker");
            var blockerRect = blocker.AddComponent<RectTransform>();

            blockerRect.SetParent(rootCanvas.transform, false);
            blockerRect.anchorMin = Vector3.zero;
            blockerRect.anchorMax = Vector3.one;
            blockerRect.sizeDelta = Vector2.zero;

            var blocker_canvas = blocker.AddComponent<Canvas>();
            blocker_canvas.overrideSorting = true;
            Canvas parent_canvas = transform.GetComponent<Canvas>();
            blocker_canvas.sortingLayerID = parent_canvas.sortingLayerID;
            blocker_canvas.sortingOrder = parent_canvas.sortingOrder - 1;

            blocker.AddComponent<GraphicRaycaster>();
            var image = blocker.AddComponent<Image>();
            image.color = Color.clear;
            var button = blocker.AddComponent<Button>();
            button.onClick.AddListener(ClickBlocker);

            return blocker;
        }
    }

    /// <summary>
    /// Passes no action to XButton and handles clicks itself, so the callback receives this
    /// button's channel, which UpdateChannels sets.
    /// </summary>
    class ComboBtn : XButton
    {
        private Action<Channel> click;
        private int idx;
        public Channel channel;

        public ComboBtn(Transform transformV, string label = null, Action<Channel> action = null, 
            Transform txtT = null) 
            : base(transformV, label, null, txtT)
        {
            click = action;
        }

        protected override void OnClick()
        {
            if (click != null)
            {
                click(channel);
            }
        }
    }
}
