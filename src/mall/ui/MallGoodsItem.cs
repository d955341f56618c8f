/*
 * A single shop grid cell. It binds a good's icon, name, price and tag to the transforms
 * MallContent hands in, and sends background or icon clicks to the select callback. The UIItem
 * base is rooted at the text-list transform, so lookups such as iconTxt, txt and offTxt search
 * under it. Show picks the tag: sold-out bundles on tabs 99 and 98 get the bought label, timed
 * discounts get a discount label, and everything else hides the tag.
 */
using System;
using framework;
using framwork.cc;
using framework.gui;
using framework.utils;
using managers.data;
using static managers.Proxies;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace mall.ui
{
    public class MallGoodsItem : uihandler.UIItem
    {
        private Icon icon;
        private MoneyLabel m;
        private Image officon;

        private Text offTxt;

        private Text nameTxt;
        public ShopGoods shopGoods;
        private Action<MallGoodsItem> selectFunc;

        public Transform bg;

        public MallGoodsItem(int size, Transform bgBase, Transform iconBase, Transform faceGroup, Transform frontGroup,
            Transform moneyBase, Transform offIconBase, Transform txtList, Action<MallGoodsItem> selectGoods)
            : base(txtList)
        {
            bg = bgBase;

            // faceGroup and frontGroup are the same shared transforms for every cell in the grid.
            icon = new Icon(iconBase, size, size, Find("iconTxt"), faceGroup, frontGroup);
            icon.OnClick = ClickIcon;
            selectFunc = selectGoods;
            m = new MoneyLabel(moneyBase, Find("moneyTxt"));

            officon = offIconBase.GetComponent<Image>();
            nameTxt = GetChild<Text>("txt");
            offTxt = GetChild<Text>("offTxt");
            // Cells start hidden until Show gives them a good.
            SetActive(false);

            //补充点击监听
            var interactiveObject = bg.gameObject.GetComponent<UIInteractiveObject>() ??
                                    bg.gameObject.AddComponent<UIInteractiveObject>();
            // The component is reused if the background already has one, so it is never added
            // twice.
            interactiveObject.onClick = OnClickHandler;
        }

        public void Show(ShopGoods shopGoods)
        {
            SetActive(true);
            this.shopGoods = shopGoods;

            // This UpdateItem carries only itemsn and feeds both the icon and the name text.
            var t = new UpdateItem();
            t.itemsn = shopGoods.itemsn;
            icon.ShowData(t);
            if (shopGoods.tab == 99 || shopGoods.tab == 98)
            {
                icon.ShowIntro(shopGoods.count);
            }

            string officonImg;
            int price;
            // A bundle counts as sold out only when the remainder is exactly 0.
            if ((shopGoods.tab == 99 || shopGoods.tab == 98) && shopGoods.max - shopGoods.num == 0)
            {
                officonImg = "标签_2";
                // The sold-out price applies proportion without checking lefttime; at proportion 1
                // it stays at the list price.
                price = Mathf.CeilToInt(shopGoods.price * shopGoods.proportion);
                officon.gameObject.SetActive(true);
                offTxt.gameObject.SetActive(true);

                offTxt.text = C.c("已购");
            }
            else
            {
                officonImg = "标签_3";
                if (shopGoods.proportion < 1 && shopGoods.lefttime != 0)
                {
                    price = Mathf.CeilToInt(shopGoods.price * shopGoods.proportion);
                    officon.gameObject.SetActive(true);
                    offTxt.gameObject.SetActive(true);

                    // The label is shown in tenths; for example, proportion 0.5 gives ceil(50) /
                    // 10 = 5.
                    offTxt.text = string.Format(C.c("{0}折"), Mathf.Ceil(shopGoods.proportion * 100) / 10);
                }
                else
                {
                    price = shopGoods.price;
                    officon.gameObject.SetActive(false);
                    offTxt.gameObject.SetActive(false);
                }
            }

            // The sprite is loaded only when the current one is missing or has a different name.
            if (officon.sprite == null || officon.sprite.name != officonImg)
            {
                officon.sprite = managers.Proxies.res.LoadSprite("UI/标签", officonImg);
            }

            m.ShowVaule(price, shopGoods.currency);

            nameTxt.text = ProtobufUtils.GetName(t, true);
        }


        protected override void OnClickHandler()
        {
            selectFunc.Invoke(this);
        }

        private void ClickIcon(Icon obj)
        {
            // A click on the icon acts the same as a click on the background.
            OnClickHandler();
        }

        public void Close()
        {
            SetActive(false);
        }


        /// <summary>
        /// nameTxt and offTxt are not toggled here, so Show sets offTxt's visibility itself.
        /// </summary>
        public sealed override void SetActive(bool bl)
        {
            base.SetActive(bl);
            m.SetActive(bl);
            icon.SetActive(bl);
            officon.gameObject.SetActive(bl);
            bg.gameObject.SetActive(bl);
        }
    }
}
