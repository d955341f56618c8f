/*
 * Requests the player's role data with a PlayGame command and resends it every 2 seconds until a
 * PlayGame reply arrives. Begin registers for the reply and sends the first attempt. Each attempt
 * pushes a progress tip to the caller's dispatcher as a LOGIN_STEP event. The first reply detaches
 * the listener, cancels the pending resend and hands the reply to the result callback.
 */
using framework.mvc;
using framework.utils;
using framwork.cc;
using messages;
using messages.up;
using scene.main.loading;
using service.events;
using System;

namespace scene.main.loading
{
    public class PlayGameHelper : Model
    {
        private LoginEvent evt;
        private com.jallevia.events.EventDispatcher dispatcher;

        private Delay delay;
        private Action<RecvEvent> result;
        private int count;
        /// <summary>
        /// Attempt count at which the stuck-state report starts.
        /// </summary>
        private const int total = 5;

        public PlayGameHelper(Delay delay, com.jallevia.events.EventDispatcher dispatcher, Action<RecvEvent> result)
        {
            this.delay = delay;
            this.result = result;
            this.dispatcher = dispatcher;
            evt = new LoginEvent(LoginEvent.LOGIN_STEP);
        }

        public void Begin()
        {        
            conn.AddEventListener(CMD.PlayGame, ResultPlayGame);
            count = 0;
            PlayGame();
        }

        private void ResultPlayGame(com.jallevia.events.Event e)
        {
            conn.RemoveEventListener(CMD.PlayGame, ResultPlayGame);
            // Cancelling the timeout here is what stops the resend loop started in PlayGame.
            delay.ClearTimeOut();
            result(e as RecvEvent);
        }

        private void PlayGame()
        {
            count++;
            // Attempt 1 shows the initial tip, and attempts 2 to 4 show a retry tip. From attempt
            // 5 on, every attempt logs a report and records point 8 instead of updating the tip.
            if (count == 1)
            {
                ShowIntro(C.c("正在获取角色数据"));
            }
            else if (count >= total)
            {
                managers.Proxies.log.Report("卡在获取角色", false);
                managers.Proxies.point.Record(8);//卡在获取角色信息
            }
            else
            {
                //其他提示卡顿优化
                ShowIntro(C.c("重新获取角色数据"));
            }
            conn.Send(CMD.PlayGame, new PlayGame());
            // Re-arms the resend every time, so sending continues until ResultPlayGame clears the
            // timeout.
            delay.SetTimeOut(PlayGame, 2f);
        }

        private void ShowIntro(string intro)
        {
            evt.intro = intro;
            // The same event object is reused for every tip; only its intro text changes.
            dispatcher.DispatchEvent(evt);
        }

    }
}
