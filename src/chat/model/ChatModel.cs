/*
 * Keeps chat history and exchanges chat messages with the server. Outgoing text gets channel,
 * sender and title prefixes, is checked against the last sent message, and goes out through the
 * request for its channel. The same result handlers serve as fetch callbacks and as conn listeners
 * for those commands. Every stored message goes to a bounded list per kind plus one combined list,
 * then receiveHandler is called so Chat can redraw.
 */
using System.Text;
using System.Collections.Generic;
using com.jallevia.events;
using UnityEngine;
using framework.mvc;
using framework.utils;
using messages;
using messages.up;
using messages.down;
using managers;
using managers.data;
using managers.events;
using managers.constant;
using framework.service;
using service.events;
using uihandler;
using jewellery.ui;
using framwork.cc;
using Event = com.jallevia.events.Event;

namespace chat.model {
    public class ChatModel : Model {

        /// <summary>
        /// Called after every stored message, so it must be set before the first one; Chat sets it
        /// right after construction.
        /// </summary>
        public System.Action receiveHandler;
        /// <summary>
        /// Each history list is created with this capacity, and ProcessRecvMsg uses Capacity as its
        /// limit.
        /// </summary>
        private const int chatPoolNum = 100;
        /// <summary>
        /// Holds at most the last message this client sent.
        /// </summary>
        private List<ChatRecordVo> recordList = new List<ChatRecordVo>();
        public readonly List<ChatItemVo> receiveSysMsg = new List<ChatItemVo>(chatPoolNum);
        public readonly List<ChatItemVo> receiveChatMsg = new List<ChatItemVo>(chatPoolNum);
        public readonly List<ChatItemVo> receiveAllMsg = new List<ChatItemVo>(chatPoolNum);

        public ChatModel() {
            conn.AddEventListener(CMD.ChatMessageCamp, ResultChatMessageCamp);
            conn.AddEventListener(CMD.ChatMessageLaba, ResultChatMessageLaba);
            conn.AddEventListener(CMD.ChatMessageYY, ResultChatMessageYY);
            conn.AddEventListener(CMD.ChatYuanyangServer, ResultChatYuanyangServer);
            conn.AddEventListener(CMD.ChatYuanyangCamp, ResultChatYuanyangCamp);
            Proxies.notice.AddEventListener("聊天公告",Notice);
        }

        private void Notice(Event e) {
            SystemNotice((e as NoticeEvent).notice);
        }

        public void SystemNotice(string notice) {
            ProcessRecvMsg(ChatChannel.SYSTEM, 0, null, null, notice, 0, false);
        }

        public void SubmitMsg(string msg, Channel channel) {
            // The duplicate check compares the formatted text, which includes the sender's
            // prefixes and name.
            msg = ProcessSendMsg(msg, channel);
            if (!Proxies.player.vo.gamemaster) {
                ChatRecordVo vo = new ChatRecordVo();
                vo.ts = Mathf.FloorToInt(XTimer.GetTimer() / 1000f);
                vo.msg = msg;
                vo.channel = channel;
                bool sending = false;
                foreach (ChatRecordVo item in recordList) {
                    if (item.msg == msg && item.channel == channel) {
                        sending = true;
                        break;
                    }
                }
                // A repeat of the last message is not sent; it is only added locally as if
                // received.
                if (sending) {
                    ProcessRecvMsg(channel, 0, null, null, msg, 0, false);
                    return;
                }
                // Only the latest message is remembered: A, B, A sends all three, while A, A sends
                // once.
                recordList.Clear();
                recordList.Add(vo);
            }
            // Channels match by reference; GUILD has an empty branch, and PRIVATE or SYSTEM match
            // no branch, so those messages are not sent.
            if (channel == ChatChannel.LABA) {
                ChatMessageLaba(msg);
            } else if (channel == ChatChannel.GUILD) {
            } else if (channel == ChatChannel.CAMP) {
                ChatMessageCamp(msg);
            } else if (channel == ChatChannel.YY) {
                ChatMessageYY(msg);
            } else if(channel == ChatChannel.YY_SERVER) {
                ChatYuanyangServer(msg);
            }else if(channel == ChatChannel.YY_CAMP) {
                ChatYuanyangCamp(msg);
            }
        }

        private string ProcessSendMsg(string msg, Channel channel) {
            // Layout: colored [label], an optional seaking badge, a bracketed GM tag, server or
            // camp name, the player name, an optional title abbreviation, a colon, then the
            // message in GM or channel color.
            StringBuilder builder = new StringBuilder(Style.SetColor("[" + channel.label + "]", channel.color));
            if (SeakingType.IsSeaking(Proxies.player.vo.isSeaking)) {
                builder.Append(DisStyle.GetQualityName(C.c("大航海家"), 5));
            }
            if (Proxies.player.vo.gamemaster) {
                builder.Append(Style.SetColor("(" + C.c("客服")+ ")", Style.GM));
            } else if(channel == ChatChannel.YY_CAMP || channel == ChatChannel.YY || channel == ChatChannel.YY_SERVER) {
                builder.Append("(" + Proxies.player.vo.server + ")");
            } else {
                builder.Append("(" + CampType.GetCampName (Proxies.player.vo.campid) + ")");   
            }
            builder.Append(Proxies.player.vo.name);
            if(Proxies.player.vo.titleId > 0) {
                var titleData = YuanyangData.GetTitle(Proxies.player.vo.titleId);
                builder.Append(DisStyle.GetQualityName(titleData.abbr,titleData.quality));
            }
            builder.Append(":");
            builder.Append(Style.SetColor(msg, Proxies.player.vo.gamemaster ? Style.GM : channel.color));
            return builder.ToString();
        }

        private void ProcessRecvMsg(Channel channel, int isSeaking,string name, string server, string msg, int vipLevel, bool gamemaster) {
            ChatItemVo item = new ChatItemVo(channel.channel, msg);
            // System notices and chat messages are kept apart, and every message is also added to
            // receiveAllMsg.
            List<ChatItemVo> list = channel == ChatChannel.SYSTEM ? receiveSysMsg : receiveChatMsg;
            // At 100 entries the oldest is removed before adding, so Count never passes Capacity
            // and the list does not grow; with 100 stored, a new message drops index 0 and the
            // list stays at 100.
            if (list.Count == list.Capacity) {
                list.RemoveAt(0);
            }
            list.Add(item);

            if (receiveAllMsg.Count == receiveAllMsg.Capacity) {
                receiveAllMsg.RemoveAt(0);
            }
            receiveAllMsg.Add(item);
            // Runs for every message, including local notices and echoed repeats.
            receiveHandler();
        }
        #region 女士广播
        public void ChatMessageLaba(string str) {
            messages.up.ChatMessageLaba up = new messages.up.ChatMessageLaba();
            up.msg = str;
            conn.Fetch(CMD.ChatMessageLaba,ResultChatMessageLaba,up);
        }

        private void ResultChatMessageLaba(Event evt) {
            RecvEvent recv = evt as RecvEvent;
            // A reply that fails Errors.CheckOk is dropped without a notice.
            if (Errors.CheckOk(recv)) {
                messages.down.ChatMessageLaba down = recv.param as messages.down.ChatMessageLaba;
                ProcessRecvMsg(ChatChannel.LABA,down.isSeaking, down.name, down.server, down.msg, down.vipLevel,down.gamemaster);
            }
        }
        #endregion
        #region 阵营聊天
        public void ChatMessageCamp(string str) {
            messages.up.ChatMessageCamp up = new messages.up.ChatMessageCamp();
            up.msg = str;
            conn.Fetch(CMD.ChatMessageCamp,ResultChatMessageCamp,up);
        }

        private void ResultChatMessageCamp(Event evt) {
            RecvEvent recv = evt as RecvEvent;
            if (Errors.CheckOk(recv)) {
                messages.down.ChatMessageCamp down = recv.param as messages.down.ChatMessageCamp;
                ProcessRecvMsg(ChatChannel.CAMP,down.isSeaking, down.name, down.server, down.msg, down.vipLevel,down.gamemaster);
            }
        }
        #endregion
        #region 远洋聊天
        private void ChatMessageYY(string str) {
            messages.up.ChatMessageYY up = new messages.up.ChatMessageYY();
            up.msg = str;
            conn.Fetch(CMD.ChatMessageYY,ResultChatMessageYY,up);
        }

        private void ResultChatMessageYY(Event evt) {
            RecvEvent recv = evt as RecvEvent;
            if (Errors.CheckOk(recv)) {
                messages.down.ChatMessageYY down = recv.param as messages.down.ChatMessageYY;
                ProcessRecvMsg(ChatChannel.YY,down.isSeaking, down.name, down.server, down.msg, down.vipLevel,down.gamemaster);
            }
        }
        #endregion
        #region 远洋势力聊天
        private void ChatYuanyangCamp(string str) {
            messages.up.ChatYuanyangCamp up = new messages.up.ChatYuanyangCamp();
            up.msg = str;
            conn.Fetch(CMD.ChatYuanyangCamp,ResultChatYuanyangCamp,up);
        }

        private void ResultChatYuanyangCamp(Event evt) {
            RecvEvent recv = evt as RecvEvent;
            if (Errors.CheckOk(recv)) {
                messages.down.ChatYuanyangCamp down = recv.param as messages.down.ChatYuanyangCamp;
                ProcessRecvMsg(ChatChannel.YY_CAMP,down.isSeaking, down.name, down.server, down.msg, down.vipLevel,down.gamemaster);
            }
        }
        #endregion
        #region 远洋本服聊天
        private void ChatYuanyangServer(string str) {
            messages.up.ChatYuanyangServer up = new messages.up.ChatYuanyangServer();
            up.msg = str;
            conn.Fetch(CMD.ChatYuanyangServer,ResultChatYuanyangServer,up);
        }

        private void ResultChatYuanyangServer(Event evt) {
            RecvEvent recv = evt as RecvEvent;
            if (Errors.CheckOk(recv)) {
                messages.down.ChatYuanyangServer down = recv.param as messages.down.ChatYuanyangServer;
                ProcessRecvMsg(ChatChannel.YY_SERVER,down.isSeaking, down.name, down.server, down.msg, down.vipLevel,down.gamemaster);
            }
        }
        #endregion

        /// <summary>
        /// List.Clear keeps each list's capacity, so the 100-entry limit still holds after a reset.
        /// </summary>
        public void ClearData(){
            recordList.Clear();
            receiveSysMsg.Clear();
            receiveChatMsg.Clear();
            receiveAllMsg.Clear();
        }
    }

    /// <summary>
    /// One stored line: the channel's numeric id and the fully formatted text.
    /// </summary>
    public class ChatItemVo {

        public string msg;
        public int channel;

        public ChatItemVo(int channel, string msg) {
            this.channel = channel;
            this.msg = msg;
        }
    }

    /// <summary>
    /// Record of a sent message; ts is XTimer.GetTimer divided by 1000 and floored.
    /// </summary>
    public class ChatRecordVo {
        public int ts;
        public Channel channel;
        public string msg;
    }
}
