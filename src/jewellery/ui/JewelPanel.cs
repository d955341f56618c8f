/*
 * Shows one jewel recipe's panel and marks materials the player lacks: each material's item sn
 * names a child transform, which Show activates only when the player holds none of that item.
 */
using System.Collections.Generic;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using managers;

namespace jewellery.ui
{
    public class JewelPanel : UIItem
    {
        public FormulaJewel data;
        private Dictionary<string, Transform> items;

        public JewelPanel(Transform transformV,FormulaJewel data)
            :base(transformV)
        {
            this.data = data;

            items = new Dictionary<string, Transform>();

            foreach (var m in data.material)
            {
                // Keyed by the sn string, so a repeated material maps to the same child.
                items[m.itemsn.ToString()] = Find(m.itemsn.ToString());
               
            }
        }

        public void Show()
        {
            foreach (var m in data.material)
            {
                var num = Proxies.item.GetItemCount(m.itemsn);
                items[m.itemsn.ToString()].gameObject.SetActive(num == 0);
            }

            SetActive(true);
        }

        public void Close()
        {
            SetActive(false);
        }

       
    }
}
