/*
 * Drives the chat window, building its buttons, tabs, input and channel dropdown from named
 * children in Awake. It shows one of three owner-supplied message lists according to the selected
 * tab. Text starting with '@' becomes a server GM order, text starting with '/' goes to
 * ChatOrderModel.Ord, and any other text is handed to OnSubmitMsg with the chosen send channel.
 * Scrolling to the newest line is always deferred through a Delay timer.
 */
using System;
using System.Collections.Generic;
using com.jallevia.events;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using chat.model;
using framework;
using framework.gui;
using framework.utils;
using managers;
using uihandler;

namespace chat.ui
{
    public class ChatBody : MonoBehaviour
    {
        /// <summary>
        /// OnClose and OnSubmitMsg are invoked without a null check, so the owner must assign both
        /// before the close or send button is clicked.
        /// </summary>
        public Action OnClose;
        public Action<string, Channel> OnSubmitMsg;
        private TabGroup tab;

        private InputField input;
        private Text txt;
        GmOrderModel gmPm = new GmOrderModel();

        private Channel sendChannel;
        private XButton channelBtn;
        private ChatBodyComboUI combo;

        /// <summary>
        /// Index of the displayed tab: 0 shows all messages, 1 shows chat, and anything else shows
        /// system messages. It starts at 0 to match the tab selected in Awake.
        /// </summary>
        private int receiveTab;
        /// <summary>
        /// These lists are assigned by the owner and read by Refresh and Clear, which fail if the
        /// list they touch is still null.
        /// </summary>
        public List<ChatItemVo> receiveSysMsg;
        public List<ChatItemVo> receiveChatMsg;
        public List<ChatItemVo> receiveAllMsg;
        
        private ScrollRect scroll;
        private Delay later;
        public RectTransform rect;

        private void Awake()
        {
            rect = gameObject.GetComponent<RectTransform>();

            later = new Delay(gameObject.AddComponent<MonoEventObject>());

            scroll = transform.Find("scroll").GetComponent<ScrollRect>();

            new XButton(transform.Find("btn"), framwork.cc.C.c("发送"), ClickSend, transform.Find("btnTxt"));

            tab = new TabGroup(transform.Find("tab"), SelectTab, transform.Find("tabTxt"));
            var labels = new[] {framwork.cc.C.c("全部"), framwork.cc.C.c("聊天"), framwork.cc.C.c("系统")};
            tab.SetData(labels);
            tab.Select(0, false);

            transform.Find("closeBtn").GetComponent<Button>().onClick.AddListener(ClickClose);
            input = transform.Find("input").GetComponent<InputField>();
            // Caps typed text at 140 characters.
            input.characterLimit = 140;
            txt = transform.Find("scroll/view/content/txt").GetComponent<Text>();
            
            input.onEndEdit.AddListener(EndEdit);
            channelBtn = new XButton(transform.Find("channelBtn"), null, ClickCombo, transform.Find("channelTxt"));

            combo = new ChatBodyComboUI(transform.Find("combo"), ChooseCombo);

            combo.Close();

            // The scroll to the bottom is delayed 0.1 seconds rather than done at once; Show and
            // SelectTab do the same after refreshing the text.
            later.SetTimeOut(ToBottom, 0.1f);
        }

        void ClickCombo()
        {
            combo.Show();
        }

        void EndEdit(string str)
        {
            print(str);
        }

        /// <summary>
        /// EnterCarib and EnterMain each replace the dropdown's channels and then choose the first
        /// one, so sendChannel always belongs to the current set.
        /// </summary>
        public void EnterCarib()
        {
            combo.UpdateChannels(new[] {ChatChannel.YY, ChatChannel.YY_SERVER,
                ChatChannel.YY_CAMP});
            ChooseCombo(ChatChannel.YY);
        }

        public void EnterMain()
        {
            combo.UpdateChannels(new[] {ChatChannel.LABA, ChatChannel.CAMP});
            ChooseCombo(ChatChannel.LABA);
        }


        public void Show()
        {
            gameObject.SetActive(true);
            Refresh();
            later.SetTimeOut(ToBottom, 0.1f);
        }

        private void SelectTab(int idx)
        {
            // Reselecting the current tab does nothing, which avoids rebuilding the text.
            if (receiveTab != idx)
            {
                receiveTab = idx;
                Refresh();
                later.SetTimeOut(ToBottom, 0.1f);
            }
        }

        private void ToBottom()
        {
            scroll.verticalNormalizedPosition = 0;
        }

        void ChooseCombo(Channel chn)
        {
            channelBtn.SetLabel(Style.SetColor(chn.label, chn.color));

            sendChannel = chn;
        }

        void ClickClose()
        {
            OnClose();
        }

        void ClickSend()
        {
            string text = input.text;
            if (text.Length == 0) return;

            // A GM order clears the input, while a '/' order below leaves the typed text in place.
            if (text[0] == '@')
            {
                gmPm.Gm(text.Substring(1));
                input.text = string.Empty;
            }
            else if(text[0]=='/')
            {
                ChatOrderModel.Ord(text.Substring(1),gmPm);
            }
            else
            {
                input.text = string.Empty;
                OnSubmitMsg(text, sendChannel);
            }
        }

        /// <summary>
        /// Rebuilds the whole text from the selected list with "\r\n" after each message, so
        /// messages a and b give "a\r\nb\r\n".
        /// </summary>
        public void Refresh()
        {
            List<ChatItemVo> lst;
            if (receiveTab == 0)
            {
                lst = receiveAllMsg;
            }
            else if (receiveTab == 1)
            {
                lst = receiveChatMsg;
            }
            else
            {
                lst = receiveSysMsg;
            }
            
            System.Text.StringBuilder sb = new System.Text.StringBuilder(lst.Count);
            for (int i = 0; i < lst.Count; i++)
            {
                ChatItemVo item = lst[i];
                sb.Append(item.msg + "\r\n");
            }

            txt.text = sb.ToString();
        }

        public void Clear()
        {
            // Empties all three owner-supplied lists, not just the one on screen.
            receiveSysMsg.Clear();
            receiveAllMsg.Clear();
            receiveChatMsg.Clear();
            
            txt.text = string.Empty;
        }
    }
}
