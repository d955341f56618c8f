/*
 * Keeps the item, upgrade, strengthen, resolve, fuse, Taozhuang and stock class tables. InitData
 * adds card items to the item list and builds two dictionaries: one of items by id, one of item
 * type names by id. GetItem reads the id dictionary, while the other getters scan their lists and
 * return the first match or null. IsTopStrength combines the item's strength level with the
 * Supgrade table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using utils;
using messages.down;
using static protobufdata.Param;
using Resolve = protobufdata.Param.Resolve;
using Fuse = protobufdata.Param.Fuse;
using Strengthen = protobufdata.Param.Strengthen;
using UnityEngine;

namespace managers.data
{
    public class ItemData
    {
        public static List<protobufdata.Param.Item> itemList;
        private static Dictionary<int, protobufdata.Param.Item> itemsnDict;
        private static List<Supgrade> supgrade;
        public static List<Resolve> resolve;
        public static List<FuseTab> fuseTab;
        public static List<Fuse> fuse;
        private static List<Strengthen> strengthen;
        public static List<Taozhuang> taozhuang;
        public static List<TaozhuangEffect> taozhuangEffect;
        public static List<StockClass> stockClass;
        public static Dictionary<int, string> itemType;

        public static void InitData(List<protobufdata.Param.Item> items, List<Strengthen> strengthens,
            List<Supgrade> supgrades, List<protobufdata.Param.Item> card, List<ItemType> types, List<StockClass> stockClass,
            List<Resolve> resolves, List<FuseTab> fuseTabs, List<Fuse> fuses, List<Taozhuang> taozhuangs, List<TaozhuangEffect> taozhuangEffects)
        {
            //在物品中保存将来可能产生的卡牌物品数据用来读表
            items.AddRange(card);

            // The caller's items list is extended in place with card before being stored. itemList
            // and the caller's list are therefore the same object and hold both sets of items.
            itemList = items;
            itemsnDict = new Dictionary<int, protobufdata.Param.Item>(itemList.Count);
            foreach (var item in itemList)
            {
                // Assigning through the indexer means a later item with an id already seen, such
                // as a card sharing an id, replaces the earlier one in the dictionary. itemList
                // still keeps both.
                itemsnDict[item.id] = item;
            }

            ItemData.stockClass = stockClass;
            itemType = new Dictionary<int, string>(types.Count);
            foreach (ItemType type in types)
            {
                // If type ids repeat, the last name for that id wins.
                ItemData.itemType[type.id] = type.name;
            }

            ItemData.strengthen = strengthens;
            ItemData.supgrade = supgrades;
            resolve = resolves;
            ItemData.fuseTab = fuseTabs;
            fuse = fuses;
            taozhuang = taozhuangs;
            taozhuangEffect = taozhuangEffects;
        }

        public static protobufdata.Param.Item GetItem(int itemsn)
        {
            // An unknown itemsn is logged, and then the dictionary indexer throws
            // KeyNotFoundException.
            if (!itemsnDict.ContainsKey(itemsn))
            {
                Debug.Log(itemsn);
            }
            return itemsnDict[itemsn];
        }

        public static protobufdata.Param.Item GetItemByValue(int value)
        {
            return itemList.FirstOrDefault(item => item.value == value);
        }

        public static Strengthen GetStrengthen(int level)
        {
            return strengthen.FirstOrDefault(streng => streng.slevel == level);
        }

        public static Supgrade GetSupgrade(int level)
        {
            return supgrade.FirstOrDefault(sup => sup.slevel == level);
        }

        /// <summary>
        /// 判断是否突破到顶
        /// </summary>
        /// <returns></returns>
        public static bool IsTopStrength(UpdateItem item)
        {
            // Looks up the Supgrade row for the next slevel. The item is at the top when no such
            // row exists, or when that row's quality list does not include the item's quality. For
            // example, slevel 4 with no slevel 5 row gives true.
            Supgrade nextQ = GetSupgrade(item.strength.slevel + 1);
            return (nextQ == null || !nextQ.quality.Contains(item.data.quality));
        }

        /// <summary>
        /// 判断是否可以分解
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Resolve IsCouldResolve(int id)
        {
            // Returns the Resolve entry with this id, or null. A non-null result means the item
            // can be resolved.
            return resolve.FirstOrDefault(reso => reso.id == id);
        }

        public static Fuse IsCouldFuse(int id)
        {
            // The id is matched against product, not against the Fuse id.
            return fuse.FirstOrDefault(fs => fs.product==id);
        }

        /// <summary>
        /// 判断是否为套装
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Taozhuang IsTaozhuang(int id)
        {
            // Returns the first Taozhuang whose equipment list contains the id, or null.
            return taozhuang.FirstOrDefault(tz => tz.equipment.Contains(id));
        }

        public static TaozhuangEffect GetTzEffect(int id)
        {
            return taozhuangEffect.FirstOrDefault(tzeff => tzeff.id==id);
        }
    }
}
