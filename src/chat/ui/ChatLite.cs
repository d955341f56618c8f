/*
 * Displays the latest chat messages in a small text box and forwards any click on it to OnClick.
 * The message list is owned and filled by the owner, and Clear empties that shared list too.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using chat.model;
using managers.data;

namespace chat.ui
{
    public class ChatLite : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// At most this many of the newest messages are shown.
        /// </summary>
        private const int maxLine = 5;
        public Action OnClick;
        private Text txt;

        public RectTransform rect;
        public List<ChatItemVo> receiveMsg;

        private void Awake()
        {
            txt = transform.Find("txt").GetComponent<Text>();
            rect = gameObject.GetComponent<RectTransform>();
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            OnClick();
        }

        public void Refresh()
        {
            List<ChatItemVo> lst;
            // With 8 messages, GetRange(3, 5) keeps entries 3 to 7.
            if (receiveMsg.Count > maxLine)
            {
                lst = receiveMsg.GetRange(receiveMsg.Count - maxLine, maxLine);
            }
            else
            {
                lst = receiveMsg;
            }

            string str = string.Empty;
            for (int i = 0; i < lst.Count; i++)
            {
                string msg = lst[i].msg;
                // Each message is preceded by "\r\n", so the text starts with a line break
                // whenever any message exists.
                str += ("\r\n" + msg);
            }

            txt.text = str;
        }

        public void Clear()
        {
            receiveMsg.Clear();
            txt.text = string.Empty;
        }
    }
}
