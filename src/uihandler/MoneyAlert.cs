/*
 * Shows a confirmation panel with a message, a price with its currency icon, and one confirm
 * button. Show stores its arguments on the panel returned by InitPanel. OnLive copies the stored
 * values into the widgets built in InitFace, falling back to default label and title texts when
 * they are null.
 */
namespace uihandler
{

    using framework.gui;

    using framwork.cc;

    using managers.constant;

    using System;

    public class MoneyAlert : Panel
    {
        private Action call;

        private Action cancelCall;

        private string msg;

        private string label;

        private string titleLabel;

        private int cost;

        private MoneyLabel m;

        private XButton btn;

        private int currency;

        private UnityEngine.UI.Text txt;
        private UnityEngine.UI.Text titleTxt;

        /// <summary>
        /// When false, confirming runs the callback but leaves the panel open.
        /// </summary>
        private bool autoClose;

        /// <summary>
        /// currency defaults to 1, which MoneyLabel shows with the money icon and the compact
        /// number format.
        /// </summary>
        public static void Show(string msg, Action call, Action cancel, string label, int cost, int currency = 1, string titleLabel = null, MonoWapper.LayerDistance distance = MonoWapper.LayerDistance.Lv10, bool autoClose = true)
        {
            var p = InitPanel<MoneyAlert>("MoneyAlert", distance);
            p.call = call;
            p.autoClose = autoClose;
            p.msg = msg;
            p.label = label;
            p.cost = cost;
            p.currency = currency;
            p.titleLabel = titleLabel;
            p.cancelCall = cancel;
        }

        protected override void InitFace()
        {
            this.btn = new XButton(this.Find("btn0"), string.Empty, this.Click);
            this.m = new MoneyLabel(this.Find("money"));
            this.txt = this.GetChild<UnityEngine.UI.Text>("txt");
            this.titleTxt = this.GetChild<UnityEngine.UI.Text>("titleTxt");

            this.SetVisible(true, false);
        }

        protected override void OnLive()
        {
            this.btn.SetLabel(this.label ?? C.c("确定"));
            this.txt.text = this.msg;
            this.titleTxt.text = this.titleLabel ?? C.c("提示");

            this.m.ShowVaule(this.cost, this.currency);
        }

        /// <summary>
        /// Runs the confirm callback first, then closes only if autoClose is set.
        /// </summary>
        private void Click()
        {
            if (this.call != null)
            {
                this.call();
            }
            if (this.autoClose)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Closing through the panel's close control runs the cancel callback before closing.
        /// </summary>
        protected override void ClickClose()
        {
            if (this.cancelCall != null)
            {
                this.cancelCall();
            }
            this.Close();
        }
    }
}
