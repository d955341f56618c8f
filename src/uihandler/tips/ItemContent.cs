/*
 * Fills the item tooltip body for shop goods and inventory items, and sets quality, resid and
 * nameStr for BaseTips to read right after. Each labelled row is an ItemContentElement whose own
 * Text holds the title and whose child named txt holds the value. Rows are switched on or off per
 * item, so a reused view does not keep rows from the previous item.
 */
using framwork.cc;
using messages.down;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;

namespace uihandler.tips {
    public class ItemContent : BaseContent {
        private readonly Text introTxt;
        private readonly ItemContentElement typeTxt;
        private readonly ItemContentElement requireTxt;
        private readonly ItemContentElement equipTxt;
        private readonly ItemContentElement recoveryTxt;
        private readonly ItemContentElement robTxt;

        public ItemContent(Transform transformV) : base(transformV, BaseTips.TipsContentType.itemAndGoods) {
            introTxt = this.GetChild<Text>("introTxt");
            typeTxt = new ItemContentElement(Find("typeTxt"));
            requireTxt = new ItemContentElement(Find("requireTxt"));
            equipTxt = new ItemContentElement(Find("equipTxt"));
            robTxt = new ItemContentElement(Find("robTxt"));
            recoveryTxt = new ItemContentElement(Find("recoveryTxt"));
        }

        /// <summary>
        /// Data that is neither Goods nor UpdateItem changes nothing and leaves the previous values
        /// in place.
        /// </summary>
        public override void ShowContent(object data) {
            if (data is Goods) {
                Goods goods = data as Goods;
                quality = goods.quality;
                nameStr = DisStyle.GetQualityName(goods.name, goods.quality);
                resid = goods.resid;
                introTxt.text = goods.intro;
                // Goods show only the intro, so every row is hidden.
                robTxt.gameObject.SetActive(false);
                typeTxt.gameObject.SetActive(false);
                requireTxt.gameObject.SetActive(false);
                equipTxt.gameObject.SetActive(false);
                recoveryTxt.gameObject.SetActive(false);
            }
            else if (data is UpdateItem) {
                UpdateItem updateItem = data as UpdateItem;
                resid = updateItem.data.resid;
                quality = updateItem.data.quality;
                nameStr = framework.utils.ProtobufUtils.GetName(updateItem, true);
                requireTxt.gameObject.SetActive(true);
                // A requirement of 0 or less hides the row again right after it was switched on.
                if (updateItem.data.require_level > 0) {
                    requireTxt.Show(C.c("使用等级"), string.Format(C.c("{0}级"), updateItem.data.require_level));
                }
                else {
                    requireTxt.gameObject.SetActive(false);
                }

                typeTxt.gameObject.SetActive(true);
                typeTxt.Show(C.c("类型"), managers.constant.ItemType.GetTypeName(updateItem.data.type));
                introTxt.text = updateItem.data.intro;
                recoveryTxt.gameObject.SetActive(true);
                recoveryTxt.Show(C.c("回收价"), string.Format(C.c("{0}银币"), framework.utils.ProtobufUtils.GetPrice(updateItem)));
                // The equip-effect row appears only for types that ItemType counts as equipment.
                if (managers.constant.ItemType.IsEquip(updateItem.data.type)) {
                    equipTxt.gameObject.SetActive(true);
                    equipTxt.Show(C.c("装备效果"), DisStyle.GetEquipIntro(updateItem));
                }
                else {
                    equipTxt.gameObject.SetActive(false);
                }

                // The row is shown only when is_robbed is false, and then carries a red notice;
                // otherwise it is hidden.
                robTxt.gameObject.SetActive(!updateItem.data.is_robbed);
                if (!updateItem.data.is_robbed) {
                    robTxt.Show(C.c("抢夺"), framework.utils.Style.SetColor(C.c("不可抢夺"), "#FF0000"));
                }
            }
        }
    }

    /// <summary>
    /// Wraps one labelled row: the title Text is on the row itself and the value Text on its child
    /// named txt.
    /// </summary>
    class ItemContentElement {
        private Text contentTxt;
        private Text titleTxt;
        public GameObject gameObject;

        public ItemContentElement(Transform t) {
            gameObject = t.gameObject;
            titleTxt = t.GetComponent<Text>();
            contentTxt = t.Find("txt").GetComponent<Text>();
        }

        public void Show(string title, string content) {
            titleTxt.text = title;
            contentTxt.text = content;
        }
    }
}
