/*
 * Estimates, on the client, what combining the item proxy's cards would cost. GetCost runs five
 * stages in a fixed order: Combo135 at quality 2, Combo24 at quality 2, Combo135 at quality 3,
 * Combo24 at quality 3, then Combo135 at quality 4. Each stage reads the proxy's real cards again
 * and also takes the previous stage's output list. Into a fresh list it writes its leftover
 * simulated cards (stockId 0), its products, and any input it does not handle, and the next stage
 * reads that list. Costs are FormulaData.GetCost(quality).cost times each consumed card's level,
 * summed over all stages. The output of the last stage is discarded.
 */
using System;
using System.Collections.Generic;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using UnityEngine;
using utils;

namespace formula.model
{
    public class FormulaAutoCost
    {
        public List<UpdateItem> itemList;

        public FormulaAutoCost()
        {
        }

        /// <summary>
        /// The first stage starts from an empty list, so only real depot cards feed it.
        /// </summary>
        public int GetCost()
        {
            int cost = 0;
            List<UpdateItem> list;
            List<UpdateItem> newList;
            list = new List<UpdateItem>();
            newList = new List<UpdateItem>();
            cost += Combo135(list, 2, newList);
            list = newList;
            newList = new List<UpdateItem>();
            cost += Combo24(list, 2, newList);

            list = newList;
            newList = new List<UpdateItem>();
            cost += Combo135(list, 3, newList);
            list = newList;
            newList = new List<UpdateItem>();
            cost += Combo24(list, 3, newList);

            list = newList;
            newList = new List<UpdateItem>();
            cost += Combo135(list, 4, newList);
            return cost;
        }


        /// <summary>
        /// Takes in type-70 cards of this quality below level 100, grouped by data.value, with one
        /// list entry per unit of count. Simulated inputs are added as copies with only itemsn set,
        /// which relies on data being resolved from itemsn. Inputs that do not match pass straight
        /// to newList2.
        /// </summary>
        public int Combo135(List<UpdateItem> newList, int quality, List<UpdateItem> newList2)
        {
            int cost = 0;
            Dictionary<int, List<UpdateItem>> dict = new Dictionary<int, List<UpdateItem>>();
            //当前已有的货物
            foreach (var item in Proxies.item.itemList)
            {
                if (item.data.type == 70 && item.data.quality == quality &&
                    item.data.level < 100)
                {
                    if (!dict.ContainsKey(item.data.value))
                    {
                        dict[item.data.value] = new List<UpdateItem>();
                    }

                    var li = dict[item.data.value];

                    for (int i = 0; i < item.count; i++)
                    {
                        li.Add(item);
                    }
                }
            }

            //新增的货物
            foreach (var item in newList)
            {
                if (item.data.type == 70 && item.data.quality == quality &&
                    item.data.level < 100)
                {
                    if (!dict.ContainsKey(item.data.value))
                    {
                        dict[item.data.value] = new List<UpdateItem>();
                    }

                    var li = dict[item.data.value];

                    var newItem = new UpdateItem();
                    newItem.itemsn = item.itemsn;
                    for (int i = 0; i < item.count; i++)
                    {
                        li.Add(newItem);
                    }
                }
                else
                {
                    newList2.Add(item);
                }
            }

            foreach (var itemList in dict.Values)
            {
                // Each round merges three entries while a group holds at least three. Once fewer
                // remain, only the stockId 0 entries are forwarded, each with count 1, and the
                // real cards are dropped because the next stage re-reads them.
                while (true)
                {
                    if (itemList.Count < 3)
                    {
                        foreach (var item in itemList)
                        {
                            if (item.stockId == 0)
                            {
                                var newItem = new UpdateItem();
                                newItem.itemsn = item.itemsn;
                                newItem.count = 1;
                                newList2.Add(newItem);
                            }
                        }
                        break;
                    }

                    // The list is re-sorted every round because products are appended at the end.
                    itemList.Sort(Sort);
                    UpdateItem item0 = FindHighLevel(itemList);
                    itemList.Remove(item0);
                    UpdateItem item1 = FindLowLevel(itemList);
                    itemList.Remove(item1);
                    UpdateItem item2 = FindLowLevel(itemList);
                    itemList.Remove(item2);

                    UpdateItem productItem = new UpdateItem();
                    productItem.count = 1;
                    int productCost = ComboSameValue(item0, item1, item2, productItem);
                    // A product with itemsn 0 means no matching item was found. Its three cards
                    // are still consumed, but no cost is added.
                    if (productItem.itemsn != 0)
                    {
                        cost += productCost;
                        // GetRandCardGoods2 keeps item0's value, so a product still below level
                        // 100 at this quality rejoins this same group for further rounds.
                        // Otherwise it moves on to the next stage.
                        if (productItem.data.type == 70 && productItem.data.quality == quality &&
                            productItem.data.level < 100)
                        {
                            itemList.Add(productItem);
                        }
                        else
                        {
                            productItem.count = 1;
                            newList2.Add(productItem);
                        }
                    }
                }
            }

            return cost;
        }

        /// <summary>
        /// Orders entries by stockId ascending, then by level descending within one stockId, so
        /// simulated cards with stockId 0 come first.
        /// </summary>
        int Sort(UpdateItem x, UpdateItem y)
        {
            if (y.stockId == x.stockId)
            {
                if (y.data.level == x.data.level)
                    return 0;
                return y.data.level - x.data.level;
            }

            return x.stockId - y.stockId;
        }


        /// <summary>
        /// The product level is the smallest tier in the list that is at least the sum of the three
        /// levels. Levels 2, 2 and 1 sum to 5 and give 5, while 10, 10 and 5 sum to 25 and give 50.
        /// Any sum over 100 ends the loop at 100. The product is the first item with that level and
        /// item0's value, and the cost is the sum of cost times level for each of the three cards.
        /// </summary>
        public int ComboSameValue(UpdateItem item0, UpdateItem item1, UpdateItem item2, UpdateItem productItem)
        {
            int lvl = item0.data.level + item1.data.level + item2.data.level;
            int lvl1 = 0;
            int[] all = new int[] {1, 2, 5, 10, 20, 50, 100};
            foreach (int i in all)
            {
                lvl1 = i;
                if (i >= lvl)
                    break;
            }

            productItem.itemsn = GetRandCardGoods2(lvl1, item0.data.value);
            int retCost = 0;
            retCost += FormulaData.GetCost(item0.data.quality).cost * item0.data.level;
            retCost += FormulaData.GetCost(item1.data.quality).cost * item1.data.level;
            retCost += FormulaData.GetCost(item2.data.quality).cost * item2.data.level;

            return retCost;
        }


        /// <summary>
        /// Takes in type-70 cards of this quality at exactly level 100, grouped by itemsn. Entries
        /// from newList are added as they are, without copies.
        /// </summary>
        public int Combo24(List<UpdateItem> newList, int quality, List<UpdateItem> newList2)
        {
            int cost = 0;
            Dictionary<int, List<UpdateItem>> dict = new Dictionary<int, List<UpdateItem>>();
            //当前已有的货物
            foreach (var item in Proxies.item.itemList)
            {
                if (item.data.type == 70 && item.data.quality == quality &&
                    item.data.level == 100)
                {
                    if (!dict.ContainsKey(item.itemsn))
                    {
                        dict[item.itemsn] = new List<UpdateItem>();
                    }

                    var li = dict[item.itemsn];

                    for (int i = 0; i < item.count; i++)
                    {
                        li.Add(item);
                    }
                }
            }

            //新增的货物
            foreach (var item in newList)
            {
                if (item.data.type == 70 && item.data.quality == quality &&
                    item.data.level == 100)
                {
                    if (!dict.ContainsKey(item.data.id))
                    {
                        dict[item.itemsn] = new List<UpdateItem>();
                    }

                    var li = dict[item.itemsn];
                    for (int i = 0; i < item.count; i++)
                    {
                        li.Add(item);
                    }
                }
                else
                {
                    newList2.Add(item);
                }
            }

            foreach (var itemList in dict.Values)
            {
                while (true)
                {
                    if (itemList.Count < 3)
                    {
                        foreach (var item in itemList)
                        {
                            if (item.stockId == 0)
                            {
                                var newItem = new UpdateItem();
                                newItem.itemsn = item.itemsn;
                                newItem.count = 1;
                                newList2.Add(newItem);
                            }
                        }
                        break;
                    }

                    // Three entries are consumed per round, but only item0 decides the product and
                    // its cost.
                    UpdateItem item0 = itemList.Shift();
                    UpdateItem item1 = itemList.Shift();
                    UpdateItem item2 = itemList.Shift();

                    UpdateItem productItem = new UpdateItem();
                    // The product always goes to the output list with count 1 and never rejoins a
                    // group. As in Combo135, an itemsn of 0 consumes the cards without adding
                    // cost.
                    int productCost = ComboSameId(item0, productItem);
                    if (productItem.itemsn != 0)
                    {
                        cost += productCost;
                        productItem.count = 1;
                        newList2.Add(productItem);
                    }
                }
            }

            return cost;
        }

        /// <summary>
        /// Looks for a card one quality higher whose level equals item0's value. The cost is
        /// cost(quality) times item0's level, times 3.
        /// </summary>
        public int ComboSameId(UpdateItem item0, UpdateItem productItem)
        {
            productItem.itemsn = GetRandCardGoods(item0.data.quality + 1, item0.data.value);
            CardCost cardCost = FormulaData.GetCost(item0.data.quality);
            int retCost = cardCost.cost * item0.data.level;
            retCost *= 3;
            return retCost;
        }

        /// <summary>
        /// Returns the first type-70 item in ItemData order with the given quality and level whose
        /// goods, looked up by item.value, has a nonzero unlock_formula. Returns 0 when none
        /// matches.
        /// </summary>
        private int GetRandCardGoods(int quality, int level)
        {
            foreach (Item item in ItemData.itemList)
            {
                if (item.type == 70 && item.quality == quality && item.level == level)
                {
                    Goods goods = GoodsData.GetGoodsById(item.value);
                    if (goods.unlock_formula != 0)
                        return item.id;
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns the first type-70 item in ItemData order with the given level and value, with
        /// quality left unchecked. Returns 0 when none matches.
        /// </summary>
        private int GetRandCardGoods2(int level, int value)
        {
            foreach (Item item in ItemData.itemList)
            {
                if (item.type == 70 && item.level == level && item.value == value)
                {
                    return item.id;
                }
            }

            return 0;
        }

        /// <summary>
        /// Starts from the last entry and walks backward while the level stays equal, returning the
        /// first stockId 0 entry it meets. It falls back to the last entry, and the list must not
        /// be empty.
        /// </summary>
        UpdateItem FindHighLevel(List<UpdateItem> list)
        {
            int cnt = list.Count;
            UpdateItem firstItem = list[cnt - 1];
            int lvl = firstItem.data.level;
            for (int i = cnt - 2; i >= 0; i--)
            {
                if (list[i].data.level == lvl)
                {
                    if (list[i].stockId == 0)
                        return list[i];
                }
                else
                {
                    break;
                }
            }

            return firstItem;
        }

        /// <summary>
        /// Starts from the first entry and walks forward while the level stays equal, preferring a
        /// stockId 0 entry. It falls back to the first entry.
        /// </summary>
        UpdateItem FindLowLevel(List<UpdateItem> list)
        {
            int cnt = list.Count;
            UpdateItem firstItem = list[0];
            int lvl = firstItem.data.level;
            for (int i = 1; i < cnt; i++)
            {
                if (list[i].data.level == lvl)
                {
                    if (list[i].stockId == 0)
                        return list[i];
                }
                else
                {
                    break;
                }
            }

            return firstItem;
        }
    }
}
