/*
 * Wraps a depot entry (UpdateItem) or an item definition (Item) with a working count that views
 * change. Every count change raises COUNT_CHANGED.
 */
using UnityEngine;
using managers;
using messages.down;
using static protobufdata.Param;
using com.jallevia.events;

namespace formula.model
{
    public class FormulaItem : EventDispatcher
    {
        public const string COUNT_CHANGED = "countChanged";
        public UpdateItem item;

        public Item pItem;
        /// <summary>
        /// Starts at item.count or 1 and is never clamped, so it can go below zero.
        /// </summary>
        public int count;

        public FormulaItem()
        {

        }

        public void AddCount(int i)
        {
            count += i;
            DispatchEvent(COUNT_CHANGED);
        }

        public void RemoveCount(int i)
        {
            count -= i;
            DispatchEvent(COUNT_CHANGED);
        }

        /// <summary>
        /// Needs an UpdateItem to have been set.
        /// </summary>
        public void ResetCount()
        {
            count = item.count;
            DispatchEvent(COUNT_CHANGED);
        }

        /// <summary>
        /// Fires no event and leaves pItem untouched. Because data prefers item, an UpdateItem set
        /// later wins.
        /// </summary>
        public void SetItem(UpdateItem item)
        {
            this.item = item;
            this.count = item.count;
        }

        public void SetItem(Item item)
        {
            this.pItem = item;
            this.count = 1;
        }

        public Item data
        {
            get
            {
                if (item != null)
                {
                    return item.data;
                }
                else
                {
                    return pItem;
                }
            }
        }

    }
}
