/*
 * UpdateItems raises ITEM_ADD and ITEM_RMOVE with the affected entries in item, setting isNewAdd
 * only for stock ids not held before; ITEM_CHANGE carries no items.
 */
using com.jallevia.events;
using System.Collections.Generic;
using messages.down;

namespace managers.events
{
    public class ItemEvent : Event
    {
        public const string ITEM_CHANGE = "仓库道具改变";
        public const string ITEM_ADD = "仓库道具增加";
        public bool isNewAdd;
        public const string ITEM_RMOVE = "仓库道具减少";
        public List<UpdateItem> item;
        public const string STOCKNUM_CHANGED = "仓库格子改变";
        public const string TREASURE_CHANGE = "卡袋道具改变";

        public ItemEvent(string type) : base(type)
        {

        }
    }
}
