/*
 * Builds a support panel. Show asks InitPanel for the panel named "service" at layer Lv1. InitFace
 * caches three Text children and wires the feedback button. OnLive writes the current player's vo
 * fields into those Texts and then calls SetVisible(true). Because OnLive reads the cached Texts,
 * InitFace must have run first.
 */
using framework.gui;
using framwork.cc;
using managers;
using uihandler;
using UnityEngine.UI;

namespace help
{
    /// <summary>
    /// Customer service: the player's role name, role id and server, which support asks for, and
    /// a button to send a problem report.
    /// </summary>
    public class Service : Panel
    {
        private Text nameTxt;
        private Text idTxt;
        private Text serverTxt;

        public Service()
        {
        }

        public static void Show()
        {
            InitPanel<Service>("service", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("客服"));
            GetChild<Text>("t0").text = C.c("联系客服时请提供以下信息");
            nameTxt = GetChild<Text>("nameTxt");
            idTxt = GetChild<Text>("idTxt");
            serverTxt = GetChild<Text>("serverTxt");
            new XButton(Find("btn"), C.c("反馈问题"), ClickFeedback, Find("btnTxt"));
        }

        protected override void OnLive()
        {
            // The values are read again from Proxies.player.vo on every OnLive, so the texts
            // follow the current role.
            nameTxt.text = string.Format(C.c("角色:{0}"), Proxies.player.vo.name);
            idTxt.text = string.Format(C.c("角色ID:{0}"), Proxies.player.vo.roleid);
            serverTxt.text = string.Format(C.c("服务器:{0}"), Proxies.player.vo.server);
            SetVisible(true);
        }

        /// <summary>
        /// The click handler of the feedback button. It only calls bao.Bao.Show.
        /// </summary>
        private void ClickFeedback()
        {
            bao.Bao.Show();
        }
    }
}
