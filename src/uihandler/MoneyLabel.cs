/*
 * Shows an amount next to a currency icon. ShowVaule maps a numeric currency code to one of the
 * Show methods. Each of those writes the number through ShowCost and swaps the root image's sprite
 * through ShowIcon. Negative amounts are colored red, and only the money currency uses the compact
 * number format.
 */
namespace uihandler
{
    using framework.utils;
    using managers;
    using managers.constant;

    public class MoneyLabel : UIItem
    {
        private const string icon_path = "UI/通用图标";
        private const string money_icon = "通用图标_8";
        private const string tongbao_icon = "通用图标_7";
        private const string vip_icon = "通用图标_19";
        private const string shell_icon = "通用图标_13";
        private const string pearl_icon = "通用图标_14";
        private const string starfish_icon = "通用图标_18";
        private const string glory_icon = "通用图标_20";

        public UnityEngine.UI.Text txt;
        private UnityEngine.UI.Image img;

        /// <summary>
        /// The text comes from txtT when given, else from a child named txt, and starts at 0; the
        /// root transform must carry the Image used for the icon.
        /// </summary>
        public MoneyLabel(UnityEngine.Transform transformV, UnityEngine.Transform txtT = null) : base(transformV)
        {
            if (txtT != null)
            {
                txt = txtT.GetComponent<UnityEngine.UI.Text>();
            }
            else
            {
                txt = GetChild<UnityEngine.UI.Text>("txt");
            }
            txt.text = "0";

            img = transform.GetComponent<UnityEngine.UI.Image>();
        }

        /// <summary>
        /// Codes 2 and 3 both show the same icon; any unlisted code hides the label and its text.
        /// No Show method reactivates the label, so a later valid code still leaves it hidden until
        /// SetActive(true) is called.
        /// </summary>
        public void ShowVaule(long price, int currency)
        {
            if (currency == 1)
            {
                ShowMoney(price);
            }
            else if (currency == 3)
            {
                ShowTongbao(price);
            }
            else if (currency == 2)
            {
                ShowTongbao(price);
            }
            else if (currency == 4)
            {
                ShowShell(price);
            }
            else if (currency == 5)
            {
                ShowPearl(price);
            }
            else if (currency == 6)
            {
                ShowStarfish(price);
            }
            else if (currency == 7)
            {
                ShowVIPExp(price);
            }
            else if (currency == 10)
            {
                ShowGlory(price);
            }
            else
            {
                SetActive(false);
            }
        }

        public void ShowShell(long price)
        {
            ShowCost(price);
            ShowIcon(shell_icon);
        }

        public void ShowPearl(long price)
        {
            ShowCost(price);
            ShowIcon(pearl_icon);
        }

        public void ShowStarfish(long price)
        {
            ShowCost(price);
            ShowIcon(starfish_icon);
        }

        public void ShowMoney(long price)
        {
            ShowCost(price, true);
            ShowIcon(money_icon);
        }

        public void ShowTongbao(long price)
        {
            ShowCost(price);
            ShowIcon(tongbao_icon);
        }

        public void ShowVIPExp(long price)
        {
            ShowCost(price);
            ShowIcon(vip_icon);
        }

        public void ShowGlory(long price)
        {
            ShowCost(price);
            ShowIcon(glory_icon);
        }

        /// <summary>
        /// Loads only when the sprite name differs, so repeated calls with the same currency skip
        /// the load.
        /// </summary>
        private void ShowIcon(string icon)
        {
            if (img.sprite == null || img.sprite.name != icon)
            {
                img.sprite = Proxies.res.LoadSprite(icon_path, icon);
            }
        }


        /// <summary>
        /// useSimple applies the compact format before coloring. A negative value, such as -250, is
        /// wrapped in red color markup after formatting.
        /// </summary>
        private void ShowCost(long price, bool useSimple = false)
        {
            string p;
            if (useSimple)
            {
                p = DisStyle.GetSimpleNum(price);
            }
            else
            {
                p = price.ToString();
            }

            if (price < 0)
            {
                txt.text = Style.SetColor(p, "#FF0000");
            }
            else
            {
                txt.text = p;
            }
        }

        public void ShowIntro(string str)
        {
            txt.text = str;
        }

        /// <summary>
        /// Keeps the text in step with the root even when txt came from a transform outside it.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            txt.gameObject.SetActive(bl);
        }
    }
}
