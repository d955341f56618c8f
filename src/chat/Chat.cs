/*
 * Hosts the chat widget: a compact ChatLite strip and a full ChatBody panel, both fed by one
 * ChatModel. Awake wires the model's receive callback, the view callbacks and proxy events, then
 * starts with the strip shown and the body in main mode. Opening the body and sending are gated by
 * trade level, sending is also rate limited, and the layout shifts with zone type and fights.
 */
using UnityEngine;
using framework.gui;
using com.jallevia.events;
using chat.ui;
using chat.model;
using framework.utils;
using uihandler;
using messages.up;
using managers;
using managers.events;
using managers.constant;
using managers.data;
using framwork.cc;
using Event = com.jallevia.events.Event;

namespace chat {
    public class Chat : MonoWapper {

        /// <summary>
        /// Minimum gap between accepted sends, in XTimer.GetTimer units.
        /// </summary>
        private const int limitTime = 2000;
        /// <summary>
        /// A negative start lets the first send pass: with a timer value of 0, 0 - (-10086) exceeds
        /// 2000.
        /// </summary>
        private long lastTime = -10086;
        private ChatBody body;
        private ChatLite lite;
        private ChatModel pm;
        private string lvStr;

        public Chat() {
            lvStr = string.Format(C.c("贸易等级达到{0}才能聊天"), VariableData.Chat());
        }

        private void Awake() {
            pm = new ChatModel();
            pm.receiveHandler = ReceiveHandler;
            lite = Find("lite").gameObject.AddComponent<ChatLite>();
            body = Find("body").gameObject.AddComponent<ChatBody>();
            // These are the model's own list objects, so messages the model adds are visible to
            // the views without copying.
            body.receiveSysMsg = pm.receiveSysMsg;
            body.receiveChatMsg = pm.receiveChatMsg;
            body.receiveAllMsg = pm.receiveAllMsg;
            lite.receiveMsg = pm.receiveAllMsg;
            
            lite.OnClick = ClickLite;
            body.OnClose = CloseBody;
            body.OnSubmitMsg = SubmitMsg;
            // Starts collapsed, with the strip shown and the body hidden.
            CloseBody();
            pm.SystemNotice(string.Format(C.c("欢迎来到{0},当前版本{1}"), Proxies.conf.plat.appName, "1.4.1"));
            SceneChanged();
            Proxies.scene.AddEventListener("sceneChanged", SceneChanged);
            Proxies.fight.AddEventListener(FightEvent.FIGHT_SHOW, FightShow);
            Proxies.fight.AddEventListener(FightEvent.FIGHT_CLOSE, FightClose);
            Proxies.carib.AddEventListener(CaribProxy.READY_ENTER_EVENT, EnterCarib);
            Proxies.carib.AddEventListener(CaribProxy.READY_EXIT_EVENT, EnterMain);
            Proxies.player.AddEventListener(PlayerEvent.CLEAR_DATA,ClearData );
            EnterMain(null);
        }
        
        public void ReAwake(){
            gameObject.SetActive(true);
            pm.SystemNotice(string.Format(C.c("欢迎来到{0},当前版本{1}"), Proxies.conf.plat.appName, "1.4.1"));
            EnterMain();
        }
        
        /// <summary>
        /// Hides the widget and empties both views and the model; ReAwake shows it again and
        /// reposts the welcome notice.
        /// </summary>
        private void ClearData(Event e){
            gameObject.SetActive(false);
            lite.Clear();
            body.Clear();
            pm.ClearData();
        }

        private void SceneChanged(Event e = null) {
            if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_FUBTN) {
                Layout(130);
            }else if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_ROAD){
                Layout(80);
            }else{
                Layout(0);
            }
        }

        private void EnterCarib(Event e) {
            body.EnterCarib();
        }

        private void EnterMain(Event e = null) {
            body.EnterMain();
        }

        private void FightClose(Event e) {
            SceneChanged();
        }

        private void FightShow(Event e) {
            Layout(0);
        }

        private void Layout(int offsetY) {
            // offsetY 0 puts the strip at y 20; any other value uses the offset itself, such as
            // 130 in ZONE_TYPE_FUBTN zones.
            lite.rect.anchoredPosition = new Vector2(20, offsetY == 0 ? 20 : offsetY);
            body.rect.offsetMin = new Vector2(body.rect.offsetMin.x, offsetY);
        }

        private void ReceiveHandler() {
            // While the widget is hidden, messages are still stored by the model but not drawn;
            // ClickLite and CloseBody refresh from the lists later.
            if(!gameObject.activeSelf) {
                return;
            }
            if(lite.gameObject.activeSelf) {
                lite.Refresh();
            }
            if(body.gameObject.activeSelf) {
                body.Refresh();
            }
        }

        private void ClickLite() {
            // Game masters bypass the level gate when opening the body, but SubmitMsg checks the
            // level alone.
            if(Proxies.player.vo.roleLevel < VariableData.Chat() && !Proxies.player.vo.gamemaster) {
                Alert.ShowNotice(lvStr);
                pm.SystemNotice(lvStr);
                return;
            }
            lite.gameObject.SetActive(false);
            body.Show();
            body.Refresh();
        }

        private void CloseBody() {
            lite.gameObject.SetActive(true);
            body.gameObject.SetActive(false);
            lite.Refresh();
        }

        private void SubmitMsg(string msg, Channel channel) {
            if (Proxies.player.vo.roleLevel < VariableData.Chat()) {
                Alert.ShowNotice(lvStr);
                pm.SystemNotice(lvStr);
                return;
            }
            long time = XTimer.GetTimer();
            // After an accepted send at 5000, a send at 6500 is refused and does not move
            // lastTime, while one at 7001 passes.
            if (time - lastTime > limitTime) {
                // Word filtering runs before the model adds its prefixes.
                msg = WordsData.ProcessBad(msg);
                pm.SubmitMsg(msg, channel);
                lastTime = time;
            }else{
                pm.SystemNotice(C.c("请不要频繁发送"));
            }
        }
    }
}
