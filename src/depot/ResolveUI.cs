/*
 * Dialog for resolving part of one warehouse item into a product item. A slider chooses an amount
 * from 1 up to the item's count, and a preview shows the product and how much of it results. Show
 * must run before the slider moves, because SliderChanged looks up the stored item's
 * IsCouldResolve result. Confirming sends the chosen amount to Resolve and passes Close along.
 */
using UnityEngine;
using uihandler;
using uihandler.tips;
using framwork;
using framwork.cc;
using framework.utils;
using UnityEngine.UI;

namespace depot
{
    public class ResolveUI:UIItem
    {     
        XButton btn;
        Slider slider;
        /// <summary>
        /// 当前滑动条小块的值
        /// </summary>
        int selectedValue;
        /// <summary>
        /// 分解icon
        /// </summary>
        Icon icon0;
        /// <summary>
        /// 分解获得icon
        /// </summary>
        Icon icon1;
        /// <summary>
        /// 分解物品名字
        /// </summary>
        Text itemName1;
        /// <summary>
        /// 获得物品名字
        /// </summary>
        Text itemName2;
        /// <summary>
        /// 数量
        /// </summary>
        Text countTxt;
        /// <summary>
        /// 分解选中的道具
        /// </summary>
        messages.down.UpdateItem seletedItem;
        /// <summary>
        /// 关闭按钮
        /// </summary>
        Button closeBtn;

        public ResolveUI(Transform transformV):base(transformV)
        {
            btn = new XButton(Find("okBtn"), "确定".c(), ClickOk, Find("okBtnTxt"));  
            closeBtn = Find("bg/closeBtn").GetComponent<Button>();
            closeBtn.onClick.AddListener(Close);
            slider = GetChild<Slider>("slider");
            slider.onValueChanged.AddListener(SliderChanged);
            Transform faceGroup = transform.Find("faceGroup");
            icon0 = new Icon(Find("icon0"),125, 125, Find("txt0"), faceGroup);
            icon1 = new Icon(Find("icon1"), 125, 125, Find("txt1"), faceGroup);
            itemName1 = Find("itemName1").GetComponent<UnityEngine.UI.Text>();
            itemName2 = Find("itemName2").GetComponent<UnityEngine.UI.Text>();
            countTxt= Find("countTxt").GetComponent<UnityEngine.UI.Text>();
            GetChild<Text>("intro").text = "分解获得的道具可用于融合".c();
        }

        private void SliderChanged(float value)
        {       
            // The produced amount is floor(x * chosen count), with x taken from the item's
            // IsCouldResolve result. Example: x = 0.5 and a count of 5 give 2.
            selectedValue = (int)value;
            icon0.txt.text = slider.value.ToString();
            messages.down.UpdateItem ui = new messages.down.UpdateItem();
            var resent = managers.data.ItemData.IsCouldResolve(seletedItem.itemsn);
            ui.itemsn = resent.product;
            icon1.txt.text = Mathf.FloorToInt(resent.x * selectedValue).ToString();
            countTxt.text = slider.value.ToString();
        }

        private void ClickOk()
        {
            // The slider value is truncated to an int for the request.
            managers.Proxies.item.Resolve(seletedItem, (int)slider.value, Close);
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        private void Close()
        {
            SetActive(false);
        }

        /// <summary>
        /// 根据选中物品展示
        /// </summary>
        /// <param name="selectedItem"></param>
        internal void Show(messages.down.UpdateItem selectedItem)
        {
            this.seletedItem = selectedItem;
            // The range is 1 to count, so at least one is always chosen. Setting value here can
            // fire SliderChanged, which needs seletedItem to be stored first, as it is above.
            slider.minValue = 1;
            slider.maxValue = selectedItem.count;
            slider.value = 1;
            icon0.ShowData(selectedItem);
            icon0.txt.text = 1.ToString();
            itemName1.text = ProtobufUtils.GetName(selectedItem,true);

            messages.down.UpdateItem ui = new messages.down.UpdateItem();
            var resent = managers.data.ItemData.IsCouldResolve(selectedItem.itemsn);
            // The product is previewed through a new UpdateItem that holds only its itemsn.
            ui.itemsn = resent.product;
            icon1.ShowData(ui);
            // The first preview amount is floor(x) for one source item.
            icon1.txt.text = Mathf.FloorToInt(resent.x).ToString();           
            itemName2.text = ProtobufUtils.GetName(ui,true);
            countTxt.text = 1.ToString();
            SetActive(true);
        }
    }
}
