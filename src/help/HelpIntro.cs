using framework.gui;
using framwork.cc;
using help.ui;
using managers;
using static protobufdata.Param;

namespace help
{
    /// <summary>
    /// The help of one topic (a guide type of the game data, e.g. HelpData.GET_MONEY): its name
    /// as title and its guide steps, over the screen that asked for it.
    /// </summary>
    public class HelpIntro : Panel
    {
        /// <summary>
        /// Help topics of the screens, by guide type.
        /// </summary>
        public enum HelpTag
        {
            船长界面 = HelpData.CAPTAIN_UP,
        }

        private HelpContent content;
        private int type;

        public HelpIntro()
        {
        }

        public static void Show(HelpTag tag)
        {
            Show((int)tag);
        }

        /// <summary>
        /// type is stored after InitPanel and read in OnLive.
        /// </summary>
        public static void Show(int type)
        {
            HelpIntro panel = InitPanel<HelpIntro>("helpIntro", MonoWapper.LayerDistance.Lv2);
            panel.type = type;
        }

        protected override void InitFace()
        {
            content = new HelpContent(Find("content/view/content"), Close);
        }

        protected override void OnLive()
        {
            GuideType guideType = HelpData.GetTypeById(type);
            SetTitle(guideType != null ? guideType.name : C.c("帮助"));
            content.Show(type);
            SetVisible(true);
        }
    }
}
