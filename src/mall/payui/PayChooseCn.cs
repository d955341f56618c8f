/*
 * Lets the player pick how many units of one product to buy, then hands the order to the payment
 * proxy. Show opens the panel and stores the product id, the currency format, the unit fee in
 * hundredths, the coin amount, the purchase cap and whether the quantity may change. InitFace
 * binds the pay button to a handler chosen from the platform's payment plugin list. OnLive resets
 * the slider to one unit, and the slider handler mirrors the count into the input field and the
 * total. Each click handler reads the count through GetNum, calls the matching proxy purchase and
 * closes the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using framwork.cc;
using managers;
using uihandler;

namespace mall.payui
{
    public class PayChooseCn : framework.gui.Panel
    {


        private InputField inputTxt;
        private Text totalTxt;
        private Slider slider;

        private string currency;
        private string rid;
        /// <summary>
        /// Unit price in hundredths, shown as fee/100 with up to two decimals, so 650 displays as
        /// 6.5.
        /// </summary>
        private int fee;
        private int tongbao;
        /// <summary>
        /// Purchase cap. A value of 0 means no cap: OnLive turns it into a slider maximum of 100
        /// and GetNum skips the check.
        /// </summary>
        private int limitNum;
        private Text tongbaoTxt;
        /// <summary>
        /// The caller's permission to change the quantity; the slider is shown only when this and
        /// platCanChangeNum are both true.
        /// </summary>
        private bool canChangeNum;
        /// <summary>
        /// Cleared by InitFace in the plugin branches whose handlers send only rid and no quantity.
        /// </summary>
        private bool platCanChangeNum = true;

        public PayChooseCn()
        {
        }

        /// <summary>
        /// currency must be a format string with a {0} slot, because OnLive and the slider handler
        /// pass it to string.Format with the formatted total.
        /// </summary>
        public static void Show(string rid, string currency, int fee, int tongbao, int limitNum, bool canChangeNum = true)
        {
            PayChooseCn p = framework.gui.Panel.InitPanel<PayChooseCn>("payChooseCn", framework.gui.MonoWapper.LayerDistance.Lv2);
            p.rid = rid;
            p.currency = currency;
            p.fee = fee;
            p.tongbao = tongbao;
            p.limitNum = limitNum;
            // When any of these three plugin names is listed, the canChangeNum argument is forced
            // to false, whatever the caller passed.
            if (managers.Proxies.conf.plat.payPlugins.Contains("苹果") || managers.Proxies.conf.plat.payPlugins.Contains("谷歌") || managers.Proxies.conf.plat.payPlugins.Contains("华为"))
            {
                canChangeNum = false;
            }
            p.canChangeNum = canChangeNum;
        }

        /// <summary>
        /// At most one branch of the else-if chain binds btnWx. The final else runs three
        /// independent checks that can bind btnWx to two handlers and also activate btnAli.
        /// </summary>
        protected override void InitFace()
        {
            SetTitle(C.c("商城"));
            SetVisible(true, false);
            GetChild<Text>("t0").text = C.c("共计：");
            GetChild<Text>("t1").text = C.c("购买数量");
            inputTxt = GetChild<InputField>("inputTxt");
            totalTxt = GetChild<Text>("totalTxt");
            slider = GetChild<Slider>("slider");
            slider.onValueChanged.AddListener(SliderValueChaned);

            tongbaoTxt = GetChild<Text>("tongbaoTxt");



            // Order matters: a plugin list holding several names gets the handler of the earliest
            // matching branch, so a list with both 华为 and 小米 binds ClickHuawei.
            if (managers.Proxies.conf.plat.payPlugins.Contains("苹果"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickApple);
                platCanChangeNum = false;
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("海马玩"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickHaima);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("怪猫"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickGuaimao);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("阅文"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickYuewen);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("易接"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickYijie);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("应用宝"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickYyb);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("华为"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickHuawei);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("小米"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickXiaomi);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("vivo"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickVivo);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("oppo "))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickOppo);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("qihoo"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickQihoo);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("Meizu"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickMeizu);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("lenovo"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickLenovo);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("aligames "))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickAligames);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("baidu"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickBaidu);
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("谷歌"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickGoogle);
                platCanChangeNum = false;
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("leyou "))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickLeyou);
                platCanChangeNum = false;
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("qiangwan "))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickQiangwan);
                platCanChangeNum = false;
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("leshu"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickLeshu);
                platCanChangeNum = false;
            }
            else if (managers.Proxies.conf.plat.payPlugins.Contains("hiwan"))
            {
                new XButton(Find("btnWx"), C.c("支付"), ClickHiwan);
                platCanChangeNum = false;
            }
            else
            {
                // Fallback used when no branch above matched; its checks are independent, so
                // several of them can apply together.
                if (managers.Proxies.conf.plat.payPlugins.Contains("微信支付"))
                {
                    new XButton(Find("btnWx"), C.c("微信支付"), ClickWx);
                }

                if (managers.Proxies.conf.plat.payPlugins.Contains("支付宝"))
                {
                    // btnAli is activated explicitly here, which the btnWx bindings elsewhere do
                    // not do.
                    var XButton = new XButton(Find("btnAli"), C.c("支付宝支付"), ClickAlipay);
                    XButton.SetActive(true);
                }

                if (managers.Proxies.conf.plat.payPlugins.Contains("wifikey支付"))
                {
                    new XButton(Find("btnWx"), C.c("盛付通支付"), ClickWifiKey);
                }

            }



        }

        /// <summary>
        /// Hides the whole slider when the quantity is fixed, leaving the input field at the 1 that
        /// OnLive writes.
        /// </summary>
        void SetCanChangeNum(bool b)
        {
            slider.gameObject.SetActive(b);
        }

        protected override void OnLive()
        {
            // A limitNum of 0 is treated as uncapped, with 100 as the slider ceiling.
            if (limitNum == 0)
            {
                slider.maxValue = 100;
            }
            else
            {
                slider.maxValue = limitNum;
            }

            // Both the caller's flag and the platform flag must be true for the slider to show.
            SetCanChangeNum(canChangeNum && platCanChangeNum);

            // Setting the value may fire SliderValueChaned. The next lines then write the count
            // and the single-unit total directly, so the panel opens at one unit.
            slider.value = 1;
            inputTxt.text = "1";
            // A zero coin amount hides the coin label instead of showing 0.
            if (tongbao == 0)
            {
                tongbaoTxt.gameObject.SetActive(false);
            }
            else
            {
                tongbaoTxt.gameObject.SetActive(true);
                tongbaoTxt.text = string.Format(C.c("{0}金币"), tongbao);
            }
            // Single-unit total; for example, fee 600 puts "6" into currency's {0} slot.
            totalTxt.text = string.Format(currency, (fee / 100f).ToString("0.##"));


        }

        /// <summary>
        /// The displayed count and the total are both computed from the floored slider value v.
        /// </summary>
        void SliderValueChaned(float v)
        {
            // Worked case: v 3.7 floors to 3, and with fee 650 the total is 650*3/100 = 19.5,
            // shown as "19.5".
            v = Mathf.FloorToInt(v);
            inputTxt.text = v.ToString();
            // Clamps both the shown count and the total if the floored value exceeds the slider
            // maximum.
            if (v > slider.maxValue)
            {
                v = slider.maxValue;
                inputTxt.text = v.ToString();
            }
            totalTxt.text = string.Format(currency, (fee * v / 100f).ToString("0.##"));
        }

        /// <summary>
        /// Reads the count back from inputTxt with int.Parse, so the field must hold a plain
        /// integer. A count above a nonzero limitNum shows a notice and yields 0; for example,
        /// limitNum 5 with the text "7" returns 0.
        /// </summary>
        int GetNum()
        {
            int num = int.Parse(inputTxt.text);
            if (limitNum != 0)
            {
                if (num > limitNum)
                {
                    uihandler.Alert.ShowNotice("购买数量超过限购数");
                    return 0;
                }
            }


            return num;

        }


        /// <summary>
        /// Each quantity-based handler below follows this shape: it skips the purchase when GetNum
        /// returns 0 or less, then closes the panel either way.
        /// </summary>
        void ClickWx()
        {
            int num = GetNum();

            if (num > 0)
            {
                managers.Proxies.pay.PurchaseWeixin(rid, num);
            }
            // The panel closes here even when no purchase was sent.
            ShowWaiting();
        }

        void ClickWifiKey()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseWifikey(rid, num);
            }
            ShowWaiting();
        }

        void ClickAlipay()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseAlipay(rid, num);
            }
            ShowWaiting();
        }

        /// <summary>
        /// Order-style handlers pass rid alone. They match the branches that cleared
        /// platCanChangeNum, so no quantity is sent from them.
        /// </summary>
        void ClickGoogle()
        {
            managers.Proxies.pay.OrderGoogle(rid);
            ShowWaiting();
        }

        void ClickApple()
        {
            managers.Proxies.pay.OrderApple(rid);
            ShowWaiting();
        }

        void ClickYyb()
        {
            int num = GetNum();

            if (num > 0)
            {
                managers.Proxies.pay.PurchaseYyb(rid, num);
            }
            ShowWaiting();

        }

        void ClickYijie()
        {
            int num = GetNum();

            if (num > 0)
            {
                managers.Proxies.pay.PurchaseYijie(rid, num);
            }
            ShowWaiting();

        }

        void ClickYuewen()
        {
            int num = GetNum();

            if (num > 0)
            {
                managers.Proxies.pay.PurchaseYuewen(rid, num);
            }
            ShowWaiting();

        }

        void ClickGuaimao()
        {
            int num = GetNum();

            if (num > 0)
            {
                managers.Proxies.pay.PurchaseGuaimao(rid, num);
            }
            ShowWaiting();

        }

        void ClickHaima()
        {
            int num = GetNum();

            if (num > 0)
            {
                managers.Proxies.pay.PurchaseHaima(rid, num);
            }
            ShowWaiting();

        }

        void ClickHuawei()
        {
            int num = GetNum();

            if (num > 0)
            {
                managers.Proxies.pay.PurchaseHuawei(rid, num);
            }
            ShowWaiting();
        }

        void ClickXiaomi()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseXiaomi(rid, num);
            }
            ShowWaiting();
        }

        void ClickVivo()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseVivo(rid, num);
            }
            ShowWaiting();
        }

        void ClickOppo()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseOppo(rid, num);
            }
            ShowWaiting();
        }

        void ClickQihoo()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseQihoo(rid, num);
            }
            ShowWaiting();
        }

        void ClickBaidu()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseBaidu(rid, num);
            }
            ShowWaiting();
        }

        void ClickAligames()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseAligames(rid, num);
            }
            ShowWaiting();
        }

        void ClickLenovo()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseLenovo(rid, num);
            }
            ShowWaiting();
        }

        void ClickMeizu()
        {
            int num = GetNum();
            if (num > 0)
            {
                managers.Proxies.pay.PurchaseMeizu(rid, num);
            }
            ShowWaiting();
        }

        /// <summary>
        /// Like ClickGoogle and ClickApple, these four handlers send rid alone.
        /// </summary>
        void ClickLeyou()
        {
            managers.Proxies.pay.PurchaseLeyou(rid);
            ShowWaiting();
        }

        void ClickQiangwan()
        {
            managers.Proxies.pay.PurchaseQiangwan(rid);
            ShowWaiting();
        }

        void ClickLeshu()
        {
            managers.Proxies.pay.PurchaseLeshu(rid);
            ShowWaiting();
        }

        void ClickHiwan()
        {
            managers.Proxies.pay.PurchaseHigame(rid);
            ShowWaiting();
        }

        /// <summary>
        /// Only closes the panel; every click handler ends here after its proxy call.
        /// </summary>
        void ShowWaiting()
        {
            Close();
        }


    }
}
