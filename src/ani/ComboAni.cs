/*
 * Fills a combo animation object. Each input item's sprite goes into icon0, icon1 and so on, and
 * the result's sprite goes into step2/icon. When any input is a goods card, card quality frames
 * and level badges are added. The result icon gets an alpha-following component, and the whole
 * object gets a DelaySuicide with delay 2.
 */
using System.Collections.Generic;
using static protobufdata.Param;
using managers;
using managers.data;
using UnityEngine.UI;
using UnityEngine;
using utils;

namespace ani
{
    public class ComboAni
    {
        private Image rImg;
        public ComboAni() { }

        public void ShowCombo1(GameObject ani, List<Item> list, Item result)
        {
            bool hasCard = false;
            for (int i = 0; i < list.Count; i++)
            {
                Item itemTemp = list[i];
                // The animation object must have an icon{i} child for every entry in list.
                Transform stepItemT = ani.transform.Find("icon" + i).transform;
                Image step1Img = stepItemT.GetComponent(typeof(Image)) as Image;
                step1Img.sprite = Proxies.res.GetRes(itemTemp.resid);
                if (itemTemp.type == (int)managers.constant.ItemType.typeGoodsCard)
                {
                    hasCard = true;
                    SetCardFace(itemTemp, stepItemT);
                }
            }
          
            Transform rItemT = ani.transform.Find("step2/icon");
            rImg = rItemT.GetComponent(typeof(Image)) as Image;
            rImg.sprite = Proxies.res.GetRes(result.resid);
            // The result gets a card frame whenever any input was a card, whatever the result's
            // own type.
            if (hasCard)
            {
                //卡牌品质底图
                SetCardFace(result, rItemT);
            }

            rItemT.gameObject.AddComponent<component.AlphaChildFollowMe>();
            component.DelaySuicide ds = ani.AddComponent<component.DelaySuicide>();
            ds.delay = 2f;
        }

        /// <summary>
        /// Adds two child images under parent. One is a quality frame sized to match parent, and
        /// the other is a level badge whose size and offset scale with parent's width.
        /// </summary>
        public void SetCardFace(Item item,Transform parent)
        {
            GameObject cardObj = new GameObject("card");
            Image cardQ = cardObj.AddComponent(typeof(Image)) as Image;
            cardQ.raycastTarget = false;
            cardQ.transform.SetParent(parent);
            cardQ.transform.position = parent.position.Clone();
            cardQ.transform.localScale = new Vector3(1, 1, 1);
            cardQ.rectTransform.sizeDelta = parent.GetComponent<RectTransform>().sizeDelta;

            //卡牌品质
            GameObject levelObj = new GameObject("cardLevel");
            Image levelImg = levelObj.AddComponent(typeof(Image)) as Image;
            levelImg.raycastTarget = false;
            levelImg.transform.SetParent(parent);
            levelImg.transform.localScale = new Vector3(1, 1, 1);

            // The badge layout is defined for a 128-wide icon. A 64-wide parent gives rate 0.5, a
            // 25 by 12.5 badge and an offset of (-14.5, 21).
            float rate = cardQ.rectTransform.sizeDelta.x / 128;

            levelImg.rectTransform.sizeDelta = new Vector2(50*rate, 25*rate);
            levelImg.transform.localPosition = new Vector3(-29* rate, 42* rate);
            string cardQPath = ResidData.GetCardQ(item.quality);
            string cardLevelPath = ResidData.GetCardLevel(item.level);
            cardQ.sprite = Proxies.res.LoadSprite("UI/卡品质框", cardQPath);
            levelImg.sprite = Proxies.res.LoadSprite("UI/卡品质框", cardLevelPath);
        }
    }
}
