/*
 * Builds a horizontally scrolling list of charge slots plus a VIP progress line. Show and ShowCard
 * ask ChargeModel for products or privilege cards, and its DataDone or CardDataDone callback
 * passes the list to ShowData. ShowData grows a pool of ChargeItems by cloning the first child of
 * each layout group, then shows or hides every pooled item to match the list. The constructor
 * builds one item from the template children themselves, fills the VIP line and hides the panel
 * until data arrives.
 */
using System.Collections.Generic;
using framework.utils;
using framwork.cc;
using mall.model;
using messages.down;
using protobufdata;
using static protobufdata.Param;
using UnityEngine;

namespace mall.ui
{
    public class ChargeUI : uihandler.UIItem
    {
        private ChargeModel pm;
        private RectTransform contentRect;
        private Transform bgGroup;
        private Transform bgBase;
        private Transform txtG;
        private Transform txtListBase;
        private Transform iconGroup;
        private Transform iconBase;
        private Transform btnG;
        private Transform btnBase;
        private Transform caidaiGroup;
        private Transform caidaiBase;
        /// <summary>
        /// Horizontal spacing between slots, and the width each slot adds to the scroll content, in
        /// local units.
        /// </summary>
        const int spNum = 328;
        private List<ChargeItem> itemList;
        private Transform offGroup;
        private Transform offBase;

        private UnityEngine.UI.Text txt;
        private UnityEngine.UI.Text introTxt;

        public ChargeUI(Transform transformV) : base(transformV)
        {
            // The model reports through these two callbacks, and the one that fires decides
            // whether ShowData gets products or cards.
            pm = new ChargeModel(DataDone, CardDataDone);
            var content = Find("items/view/content");
            contentRect = content.GetComponent<RectTransform>();
            bgGroup = content.Find("bgGroup");
            bgBase = bgGroup.GetChild(0);
            txtG = content.Find("txtListGroup");
            txtListBase = txtG.GetChild(0);
            iconGroup = content.Find("iconGroup");
            iconBase = iconGroup.GetChild(0);
            btnG = content.Find("btnG");
            btnBase = btnG.GetChild(0);
            caidaiGroup = content.Find("caidaiGroup");
            caidaiBase = caidaiGroup.GetChild(0);
            offGroup = content.Find("biaoqianG");
            offBase = offGroup.GetChild(0);

            this.itemList = new List<ChargeItem>();
            // Item 0 uses the template transforms directly, so the loop in ShowData starts cloning
            // at index 1.
            var cUi = new ChargeItem(txtListBase, bgBase, iconBase, btnBase, caidaiBase, offBase);
            itemList.Add(cUi);

            this.txt = transform.parent.Find("barTxt/txt").GetComponent<UnityEngine.UI.Text>();
            this.introTxt = transform.parent.Find("barTxt/introTxt").GetComponent<UnityEngine.UI.Text>();

            // A VIP level of 0 shows level 1's data as the next target.
            Vip vip = managers.data.VipData.GetDataByVipLevel(managers.Proxies.player.vo.vipLevel==0?1:managers.Proxies.player.vo.vipLevel);
            SetVip(vip);

            SetActive(false);

        }

        void CardDataDone(List<PurchaseCardUI.ProductInfo> data)
        {
            SetActive(true);
            ShowData(null, data);
        }

        void DataDone(List<PurchaseUI.ProductInfo> data)
        {
            ShowData(data,null);
            SetActive(true);
        }

        void ShowData(List<PurchaseUI.ProductInfo> data, List<PurchaseCardUI.ProductInfo> cardData)
        {
            // Exactly one of the two lists is non-null; its length sets how many slots are shown.
            int num = data != null ? data.Count : cardData.Count;

            // Creates only the slots missing from the pool. Pooled items are never destroyed, only
            // hidden by the loop below.
            for (int i = itemList.Count; i < num; i++)
            {
                int tPos = i * spNum;
                // With worldPositionStays set to true, each clone keeps the template's placement
                // until its localPosition is set to the template's x plus i*328 and the template's
                // y. For example, i 3 sits 984 units to the right of the template.
                var bg = GameObject.Instantiate(bgBase, bgGroup, true);
                var txt = GameObject.Instantiate(txtListBase, txtG, true);
                var icon = GameObject.Instantiate(iconBase, iconGroup, true);
                var btn = GameObject.Instantiate(btnBase, btnG, true);
                var caidai = GameObject.Instantiate(caidaiBase, caidaiGroup, true);
                var off = GameObject.Instantiate(offBase, offGroup, true);
                bg.transform.localPosition = new Vector3(bgBase.transform.localPosition.x + tPos,
                    bgBase.transform.localPosition.y, 0);
                txt.transform.localPosition = new Vector3(txtListBase.transform.localPosition.x + tPos,
                    txtListBase.transform.localPosition.y, 0);
                icon.transform.localPosition = new Vector3(iconBase.transform.localPosition.x + tPos,
                    iconBase.transform.localPosition.y, 0);
                btn.transform.localPosition = new Vector3(btnBase.transform.localPosition.x + tPos,
                    btnBase.transform.localPosition.y, 0);
                caidai.transform.localPosition = new Vector3(caidaiBase.transform.localPosition.x + tPos,
                    caidaiBase.transform.localPosition.y, 0);
                off.transform.localPosition = new Vector3(offBase.transform.localPosition.x + tPos,
                    offBase.transform.localPosition.y, 0);
                var cUi = new ChargeItem(txt, bg, icon, btn, caidai, off);
                itemList.Add(cUi);
                if (data != null)
                {
                    cUi.Show(data[i]);
                }
                else
                {
                    cUi.ShowCard(cardData[i]);
                }
            }

            // Content width follows the shown count. Four products give 1312; a later list of two
            // shrinks it to 656 while items 2 and 3 are closed.
            int itemLen = num * spNum;
            contentRect.sizeDelta = new Vector2(itemLen, contentRect.sizeDelta.y);

            // Refreshes every pooled slot, including those just created, and closes any past the
            // end of the list.
            for (int i = 0; i < itemList.Count; i++)
            {
                ChargeItem cUi = itemList[i];
                if (data != null)
                {
                    if (data.Count > i)
                    {
                        cUi.Show(data[i]);
                    }
                    else
                    {
                        cUi.Close();
                    }

                }
                else
                {
                    if (cardData.Count > i)
                    {
                        cUi.ShowCard(cardData[i]);
                    }
                    else
                    {
                        cUi.Close();
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds up the tongbao of each level above the player's current one, up to vip.level, then
        /// subtracts vtb. For example, current level 2, target 4, levels 3 and 4 worth 500 and
        /// 1000, and vtb 200 give 1300.
        /// </summary>
        public void SetVip(Vip vip)
        {
            txt.text = $"VIP {vip.level}";
            if (managers.Proxies.player.vo.vipLevel >= vip.level)
            {
                introTxt.text = C.c("已达到此VIP等级");
                return;
            }
            int vLv = managers.Proxies.player.vo.vipLevel;
            int tb = 0;
            while (vLv < vip.level)
            {
                vLv += 1;
                tb += managers.data.VipData.GetDataByVipLevel(vLv).tongbao;
            }
            
            introTxt.text = string.Format(C.c("再购买{0}金币即可升级到VIP{1}"),tb-managers.Proxies.player.vo.vtb,vip.level);
        }

        /// <summary>
        /// Nothing is drawn here; CardDataDone renders once the model replies.
        /// </summary>
        public void ShowCard()
        {
            pm.PurchaseCardUI();
        }

        public void Show()
        {
            pm.PurchaseUI();
        }

        public void Close()
        {
            SetActive(false);
        }

        /// <summary>
        /// Delegates to the model; the ChargeItem pool held here stays as it is.
        /// </summary>
        public void ClearPool()
        {
            pm.ClearPool();
        }
    }
}
