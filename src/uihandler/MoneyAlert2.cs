/*
 * Two-choice variant of the money confirmation. Each button has its own label, cost, currency and
 * callback, and pressing either button runs its callback and then closes the panel. The message
 * and title are filled in OnLive, with a default title when titleLabel is null.
 */
namespace uihandler
{

    using framework.gui;
    using framwork.cc;
    using System;

    public class MoneyAlert2 : Panel
    {
        private Action call0;

        private Action call1;

        private string msg;

        private string label0;

        private string label1;

        private string titleLabel;

        private MoneyLabel m0;

        private MoneyLabel m1;

        private XButton btn0;

        private XButton btn1;

        private int currency1;

        private int currency0;
        private int cost1;
        private int cost0;

        private UnityEngine.UI.Text txt;
        private UnityEngine.UI.Text titleTxt;

        /// <summary>
        /// Always opens at layer distance Lv10; the 0 argument of each pair drives btn0 and money0,
        /// and the 1 argument drives btn1 and money1.
        /// </summary>
        public static void Show(string msg, Action call0, Action call1, string label0, string label1, int cost0, int cost1, int currency0, int currency1, string titleLabel = null)
        {
            var p = InitPanel<MoneyAlert2>("MoneyAlert2", MonoWapper.LayerDistance.Lv10);
            p.call0 = call0;
            p.call1 = call1;
            p.msg = msg;
            p.label0 = label0;
            p.label1 = label1;
            p.cost0 = cost0;
            p.cost1 = cost1;
            p.currency0 = currency0;
            p.currency1 = currency1;
            p.titleLabel = titleLabel;
        }

        protected override void InitFace()
        {
            this.btn0 = new XButton(this.Find("btn0"), string.Empty, this.Click0);
            this.btn1 = new XButton(this.Find("btn1"), string.Empty, this.Click1);
            this.m0 = new MoneyLabel(this.Find("money0"));
            this.m1 = new MoneyLabel(this.Find("money1"));
            this.txt = this.GetChild<UnityEngine.UI.Text>("txt");
            this.titleTxt = this.GetChild<UnityEngine.UI.Text>("titleTxt");

            this.SetVisible(true, false);
        }

        protected override void OnLive()
        {
            // Button labels are used as given, with no fallback text.
            this.btn0.SetLabel(this.label0);
            this.btn1.SetLabel(this.label1);

            this.txt.text = this.msg;
            this.titleTxt.text = this.titleLabel ?? C.c("提示");

            // A currency code that MoneyLabel does not recognise hides that price label.
            this.m0.ShowVaule(this.cost0, this.currency0);
            this.m1.ShowVaule(this.cost1, this.currency1);
        }

        /// <summary>
        /// The panel closes even when no callback was given; Click1 behaves the same way for the
        /// second button.
        /// </summary>
        private void Click0()
        {
            if (this.call0 != null)
            {
                this.call0();
            }
            this.Close();
        }

        private void Click1()
        {
            if (this.call1 != null)
            {
                this.call1();
            }
            this.Close();
        }
    }
}
