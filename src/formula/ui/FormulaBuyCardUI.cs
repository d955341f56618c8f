/*
 * Builds one purchase row for each of the first three card bags. Each row shows its price in
 * tongbao, its name and a buy button. Clicking the button passes the bag id back through BuyCard
 * to the model's OpenCardBag.
 */
using protobufdata;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using framwork.cc;

namespace formula.ui
{
    public class FormulaBuyCardUI : UIItem
    {
        private formula.model.FormulaModel pm;

        public FormulaBuyCardUI(Transform transformV,formula.model.FormulaModel pm, List<Param.Cardbag> bags) : base(transformV)
        {
            this.pm = pm;
            // The bags list needs at least three entries. Child objects are looked up by base name
            // plus suffixes 1 to 3.
            for (int i = 0; i < 3; i++)
            {
                int itemIdx = i + 1;
                new FormulaBuyCardItemUI(bags[i], Find("moneyTxt" + itemIdx), Find("money" + itemIdx), Find("nameTxt" + itemIdx), Find("getBtn" + itemIdx), Find("getBtnTxt" + itemIdx), BuyCard);
            }
        }
        /// <summary>
        /// 购买卡包
        /// </summary>
        private void BuyCard(int id)
        {
            pm.OpenCardBag(id);
        }

        public void Show()
        {
            SetActive(true);
        }
        public void Close()
        {
            SetActive(false);
        }
    }
    class FormulaBuyCardItemUI
    {
        private Action<int> buyFunc;
        private Param.Cardbag bag;

        public FormulaBuyCardItemUI(Param.Cardbag bag, Transform moneyTxtT, Transform moneyT, Transform nameT, Transform btnT, Transform btnTxtT, Action<int> buyFunc)
        {
            MoneyLabel moneyUI = new MoneyLabel(moneyT, moneyTxtT);
            moneyUI.ShowTongbao(bag.tongbao);
            this.bag = bag;

            new XButton(btnT, C.c("购买"), ClickBtn, btnTxtT);
            Text nameTxt = nameT.GetComponent<Text>();
            nameTxt.text = bag.name;
            this.buyFunc = buyFunc;
        }
        /// <summary>
        /// 点击按钮购买卡包
        /// </summary>
        private void ClickBtn()
        {
            // The bag id is cast to int because buyFunc takes an int id.
            buyFunc((int)bag.id);
        }
    }
}
