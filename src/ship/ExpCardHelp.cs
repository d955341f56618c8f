using framwork.cc;
using framework.gui;

namespace ship
{
    /// <summary>
    /// Help panel of the experience card screen: where experience cards come from. The help text
    /// is part of the panel's prefab.
    /// </summary>
    public class ExpCardHelp : Panel
    {
        public ExpCardHelp()
        {
        }

        public static void Show()
        {
            Panel.InitPanel<ExpCardHelp>("expCardHelp", MonoWapper.LayerDistance.Lv3);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("如何获得经验卡"));
        }

        protected override void OnLive()
        {
            SetVisible(true);
        }
    }
}
