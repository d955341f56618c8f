using framework.gui;
using framwork.cc;
using managers;
using managers.data;
using uihandler;
using UnityEngine.UI;

namespace share
{
    /// <summary>
    /// Share of a game moment (PlatData.ShareType*: a captain, a ship, the daily tasks, a dare;
    /// param names the captain or ship): shows the share text of the game data and shares its
    /// link and quote through the platform.
    /// </summary>
    public class Share : Panel
    {
        private protobufdata.Param.Share data;
        private Text txt;

        public Share()
        {
        }

        /// <summary>
        /// Opens nothing when the game data has no share for this type and param.
        /// </summary>
        public static void Show(int type, int param = 0)
        {
            protobufdata.Param.Share data = PlatData.GetShare(type, param);
            if (data == null)
            {
                Alert.ShowNotice(C.c("暂无可分享的内容"));
                return;
            }
            Share panel = InitPanel<Share>("share", MonoWapper.LayerDistance.Lv2);
            panel.data = data;
        }

        protected override void InitFace()
        {
            SetTitle(C.c("分享"));
            txt = GetChild<Text>("txt");
            new XButton(Find("btn"), C.c("分享"), ClickShare, Find("btnTxt"));
        }

        protected override void OnLive()
        {
            txt.text = data.desc;
            SetVisible(true);
        }

        private void ClickShare()
        {
            Proxies.plat.Share(data.url, data.quote);
            Close();
        }
    }
}
