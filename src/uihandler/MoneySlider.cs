/*
 * Quantity picker for recycling an item, where a slider and a numeric input are kept in sync. The
 * total shown is the unit price times the selected quantity. ShowRecycle configures the slider
 * range from the item count and reads widgets created in InitFace, so it runs on a built panel.
 * ClickOk passes the selected quantity to the callback.
 */
namespace uihandler
{

    using framework.gui;

    using framwork.cc;

    using messages.down;

    using System;

    using UnityEngine;
    using UnityEngine.UI;

    public class MoneySlider : Panel
    {
        private int price;

        private Action<int> okCall;

        private Action cancelCall;

        private string okLabel;

        private string titleLabel;

        private int selectedValue;

        private Slider slider;

        private InputField input;

        private MoneyLabel m;

        private MoneyLabel mAll;

        private XButton btn;

        /// <summary>
        /// Returns the panel so the caller can follow up with ShowRecycle.
        /// </summary>
        public static MoneySlider Show(Action<int> okCall = null, Action cancelCall = null, string titleLabel = null, string okLabel = null)
        {
            var p = InitPanel<MoneySlider>("moneySliderPanel", MonoWapper.LayerDistance.Lv2);
            p.okCall = okCall;
            p.cancelCall = cancelCall;
            p.okLabel = okLabel;
            p.titleLabel = titleLabel;

            return p;
        }

        protected override void InitFace()
        {
            this.GetChild<UnityEngine.UI.Text>("titleTxt").text = this.titleLabel ?? C.c("选择");

            this.btn = new XButton(this.Find("okBtn"), null, this.ClickOk, this.Find("okBtnTxt"));
            this.btn.SetLabel(this.okLabel ?? C.c("确定"));
            this.slider = this.GetChild<Slider>("slider");
            this.slider.onValueChanged.AddListener(this.SliderChanged);
            this.input = this.GetChild<InputField>("input");
            this.input.onEndEdit.AddListener(this.OnEndEdit);

            this.m = new MoneyLabel(this.Find("m0"), this.Find("m0Txt"));
            this.mAll = new MoneyLabel(this.Find("m1"), this.Find("m1Txt"));

            this.GetChild<Text>("t0").text = C.c("回收价格");
            this.GetChild<Text>("t1").text = C.c("数量");
            this.GetChild<Text>("t2").text = C.c("获得银币");

            this.SetVisible(true, false);
        }

        /// <summary>
        /// Text that does not parse as an int is ignored. A parsed value goes through the slider,
        /// which clamps it to its range and raises SliderChanged when the value changes, refreshing
        /// the total and the text.
        /// </summary>
        private void OnEndEdit(string v)
        {
            int n;
            if (int.TryParse(v, out n))
            {
                slider.value = n;
            }
        }

        private void SliderChanged(float value)
        {
            // Truncates the slider value; with price 20 and value 3, the total shows 60.
            this.selectedValue = (int)value;
            this.mAll.ShowMoney(this.price * this.selectedValue);
            this.input.text = this.slider.value.ToString();
        }

        /// <summary>
        /// Without an okCall, the ok button neither reports nor closes.
        /// </summary>
        private void ClickOk()
        {
            if (this.okCall != null)
            {
                this.okCall(this.selectedValue);
                this.Close();
            }
        }

        /// <summary>
        /// The base close runs first, then the cancel callback.
        /// </summary>
        protected override void ClickClose()
        {
            base.ClickClose();

            if (this.cancelCall != null)
            {
                this.cancelCall();
            }
        }

        public void ShowRecycle(UpdateItem item)
        {
            // The unit price comes from the item, and the slider range runs from 1 to the item
            // count, starting at 1.
            this.price = framework.utils.ProtobufUtils.GetPrice(item);

            this.GetChild<Text>("cardNameTxt").text = framework.utils.ProtobufUtils.GetName(item, true);
            this.slider.minValue = 1;
            this.slider.maxValue = item.count;
            this.slider.value = 1;

            this.m.ShowMoney(price);
            this.mAll.ShowMoney(this.price * this.selectedValue);

            this.input.characterLimit = Mathf.CeilToInt(this.slider.maxValue / 10);
            // The input accepts decimal characters only.
            this.input.characterValidation = InputField.CharacterValidation.Decimal;

            this.input.text = this.slider.value.ToString();
        }
    }
}
