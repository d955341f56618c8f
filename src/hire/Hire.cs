/*
 * Recruitment panel with three tabs switching between the hire list, the captain catalogue and the
 * combination list; each choice shows one view and closes the other two. The static Show stores
 * the starting tab, and OnLive selects it with the second argument true, which runs SelectTab.
 */
using framework.gui;
using framwork.cc;
using hire.ui;
using uihandler;

namespace hire
{
    public class Hire : Panel
    {
        private TabGroup tab;
        private HireUI hireUI;
        private CaptainView capView;
        private CaptainCombo capCombo;
        private int initTab;
        public static void Show(int initTab)
        {
            Hire panel = InitPanel<Hire>("hire");
            panel.initTab = initTab;
        }

        protected override void InitFace()
        {
            SetTitle(C.c("招募"));
            // All three views are built at init, so the catalogue's ownership request goes out
            // whichever tab opens first.
            hireUI = new HireUI(Find("hireUI"));
            capView = new CaptainView(Find("captain"));
            capCombo = new CaptainCombo(Find("combo"));
            var pageTab = new[] { C.c("招募船长"), C.c("船长一览"), C.c("组合一览") };
            for (int i = 0; i < pageTab.Length; i++)
            {
                pageTab[i] = pageTab[i];
            }
            tab = new TabGroup(Find("TabGroup"), SelectTab, Find("TabGroupTxt"));
            tab.SetData(pageTab);
            SetVisible(true);
        }

        protected override void OnLive()
        {
            tab.Select(initTab, true);
        }

        protected virtual void SelectTab(int index)
        {
            // Indices follow the label order; any other index leaves every view as it was.
            switch (index)
            {
                case 0://招募船长
                    hireUI.Show();
                    capView.Close();
                    capCombo.Close();
                    break;
                case 1://船长一览
                    capView.Show();
                    hireUI.Close();
                    capCombo.Close();
                    break;
                case 2://船长组合
                    capCombo.Show();
                    capView.Close();
                    hireUI.Close();
                    break;
            }
        }
    }
}
