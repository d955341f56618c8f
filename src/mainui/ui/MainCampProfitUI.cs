/*
 * Shows two camps' profit totals and pops up a name-and-profit entry for each profit toast
 * received from the connection. MainCampProfitModel listens for the toast command and hands each
 * message to the view through its profitToast delegate. The view takes a PlayerAni from a
 * queue-backed pool or clones the player template, shows it and refreshes the totals. Each
 * PlayerAni returns itself to the pool from its Disabled override. OnActive and Disabled add and
 * remove both the model's and the player proxy's listeners together.
 */
using System.Collections.Generic;
using DG.Tweening;
using framework;
using framework.gui;
using framwork.cc;
using managers;
using messages;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace mainui.ui
{
    public class MainCampProfitUI : UIItem
    {
        Text camp1Txt, camp2Txt;
        Color winColor, loseColor;
        GameObject basePlayer;
        /// <summary>
        /// Pool of idle entries; each PlayerAni enqueues itself here through returnAct.
        /// </summary>
        Queue<PlayerAni> list = new Queue<PlayerAni>();

        MainCampProfitModel pm = new MainCampProfitModel();
        public MainCampProfitUI(Transform transformV) : base(transformV)
        {
            // The model calls this delegate for every toast command, so it is set before OnActive
            // can subscribe the model.
            pm.profitToast = ProfitToast;
            camp1Txt = GetChild<Text>("camp1Txt");
            camp2Txt = GetChild<Text>("camp2Txt");
            loseColor = new Color(0.8f, 0.8f, 0.69f);
            winColor = new Color(1f, 0.78f, 0.51f);
            GetChild<Button>("bg").onClick.AddListener(ClickHandler);
            basePlayer = Find("player").gameObject;
            DisStyle.LayoutNotch(this.transform.gameObject, true);
        }
        PlayerAni GetPlayerAni()
        {
            if (list.Count > 0)
            {
                return list.Dequeue();
            }
            // An empty pool clones the player template under the same parent and wires the clone
            // back to ReturnAni, so the pool grows only when every existing entry is in use.
            var go = GameObject.Instantiate(basePlayer, basePlayer.transform.parent);
            var script = go.AddComponent<PlayerAni>();
            script.returnAct = ReturnAni;
            return script;
        }
        void ReturnAni(PlayerAni ani)
        {
            list.Enqueue(ani);
        }
        void ClickHandler()
        {
            // Newbie players get a notice instead of the profit menu.
            if (Proxies.player.IsNewbie())
            {
                Alert.ShowNotice(C.c("暂时不能查看贸易战，请先完成主线任务"));
                return;
            }
            Proxies.menu.ShowCampProfit();
        }
        void ProfitToast(CampProfitToast data)
        {
            var ani = GetPlayerAni();
            ani.Show(data);
            ProfitUpdate(data.profit2, data.profit1);
        }
        void ProfitUpdate(long camp1, long camp2)
        {
            camp1Txt.text = camp1.ToString();
            camp2Txt.text = camp2.ToString();
            // The larger total gets winColor and the other loseColor; on a tie, such as 400 and
            // 400, both get loseColor.
            camp1Txt.color = camp1 > camp2 ? winColor : loseColor;
            camp2Txt.color = camp2 > camp1 ? winColor : loseColor;
        }
        public void OnActive()
        {
            pm.OnActive();
            Proxies.player.AddEventListener(managers.events.PlayerEvent.CAMP_PROFIT_UPDATE, CampProfitUpdate);

            // Syncs the totals at once from the player proxy before any update event.
            CampProfitUpdate(null);
        }
        void CampProfitUpdate(com.jallevia.events.Event e = null)
        {
            ProfitUpdate(Proxies.player.camp1Profit, Proxies.player.camp2Profit);
        }
        public void Disabled()
        {
            pm.Disabled();
            Proxies.player.RemoveEventListener(managers.events.PlayerEvent.CAMP_PROFIT_UPDATE, CampProfitUpdate);
        }
    }
    class PlayerAni : MonoWapper
    {
        Text roleTxt;
        Text introTxt;
        internal System.Action<PlayerAni> returnAct;
        /// <summary>
        /// ShowData needs both flags: isInit because the text fields are found in Awake, and isShow
        /// because the data arrives in Show. Whichever of the two runs last does the drawing.
        /// </summary>
        bool isInit, isShow;
        messages.down.CampProfitToast data;
        private void Awake()
        {
            roleTxt = transform.Find("roleTxt").GetComponent<Text>();
            introTxt = transform.Find("introTxt").GetComponent<Text>();
            isInit = true;
            ShowData();
        }
        internal void Show(messages.down.CampProfitToast data)
        {
            this.data = data;
            // If the clone was inactive, this activation runs Awake before isShow is set, so that
            // Awake draws nothing and the ShowData call below does the drawing.
            gameObject.SetActive(true);
            isShow = true;
            ShowData();
        }
        void ShowData()
        {
            if (!isInit || !isShow)
                return;
            // Moving to the last sibling draws the newest entry above older ones.
            transform.SetAsLastSibling();
            roleTxt.text = data.rolename;
            introTxt.text = global::managers.constant.CampType.GetCampName(data.campid) + "+" + data.profit;
        }
        /// <summary>
        /// Clears the message and hands the instance back to the owner's pool. isShow stays true,
        /// so a reused entry draws again on its next Show.
        /// </summary>
        protected override void Disabled()
        {
            data = null;
            returnAct(this);
        }
    }
    class MainCampProfitModel : framework.mvc.Model
    {
        public System.Action<CampProfitToast> profitToast;
        public void OnActive()
        {
            conn.AddEventListener(CMD.CampProfitToast, ResultCampProfitToast);
        }
        void ResultCampProfitToast(com.jallevia.events.Event e)
        {
            // The event is cast to the receive event and its param to the toast message before
            // being forwarded to the view's delegate.
            var proto = e as service.events.RecvEvent;
            var data = proto.param as messages.down.CampProfitToast;
            profitToast(data);
        }
        public void Disabled()
        {
            conn.RemoveEventListener(CMD.CampProfitToast, ResultCampProfitToast);
        }

    }
}
