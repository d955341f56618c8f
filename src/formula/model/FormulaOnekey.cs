/*
 * Estimates the total cost of a one-key card combine by simulating combines over type-70 items,
 * without changing the inventory. GetCost runs five passes over qualities 2, 3 and 4. Each pass
 * rereads the player's inventory from managers.Proxies.item.itemList and also reads the list of
 * simulated products and leftovers written by the previous pass. Each pass consumes candidates
 * three at a time and writes what remains into a new list for the next pass. In IdNumNum.num2 and
 * IdNum.num, a nonzero value carries an inventory stockId and 0 marks a simulated entry. Only
 * zero-marked entries are carried forward.
 */
using protobufdata;
using utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace formula.model
{
    public class FormulaOnekey
    {
        public FormulaOnekey() { }
        /// <summary>
        /// The passes run in this order: quality 2 same-value, quality 2 level-100, quality 3
        /// same-value, quality 3 level-100, then quality 4 same-value. The two quality-2 passes
        /// both read the initial empty list and append to the same output list, so the quality-3
        /// pass sees their results together. The return value is the sum of every pass's cost.
        /// </summary>
        public int GetCost()
        {
            int count = 0;
            INSlice slice = new INSlice();
            INSlice slice2 = new INSlice();
            count += Combo135(slice,2,slice2);
            count += Combo24(slice,2,slice2);
            // A fresh output list is needed before each later pass because a pass enumerates its
            // input while appending to its output. Passing one list as both would modify a List
            // during foreach, which throws.
            slice = slice2;
            slice2 = new INSlice();
            count += Combo135(slice,3,slice2);
            slice = slice2;
            slice2 = new INSlice();
            count += Combo24(slice,3,slice2);
            slice = slice2;
            slice2 = new INSlice();
            count += Combo135(slice,4, slice2);
            return count;
        }
        /// <summary>
        /// Groups type-70 entries of the given quality with level below 100 by data.value.
        /// Inventory units are appended one per count, with num2 set to stockId. Carried entries
        /// are appended once per num, with num2 set to 0. Each group is then combined three at a
        /// time until fewer than three remain. The return value is the summed combine cost.
        /// </summary>
        private int Combo135(INSlice newList,int quality, INSlice newList2)
        {
            int cost = 0;
            Dictionary<int, INNSlice> items = new Dictionary<int, INNSlice>();
            foreach(var iter in managers.Proxies.item.itemList)
            {
                if(iter.data.type == 70 && iter.data.quality == quality && iter.data.level < 100)
                {
                    if (!items.ContainsKey(iter.data.value))
                        items[iter.data.value] = new INNSlice();
                    INNSlice tmp = items[iter.data.value];
                    for (int i = 0; i < iter.count; ++i)
                        tmp.Append(iter.itemsn, iter.data.level, (int)iter.stockId);
                }
            }
            // Carried entries that do not belong to this pass go through unchanged, so later
            // passes still see them.
            foreach(var iter in newList)
            {
                if(iter.data.type == 70 && iter.data.quality == quality && iter.data.level < 100)
                {
                    if (!items.ContainsKey(iter.data.value))
                        items[iter.data.value] = new INNSlice();
                    INNSlice tmp = items[iter.data.value];
                    for (int i = 0; i < iter.num;++i)
                        tmp.Append(iter.id, iter.data.level, 0);
                }
                else
                {
                    newList2.Add(iter);
                }
            }
            foreach(INNSlice list in items.Values)
            {
                while (true)
                {
                    // Only simulated entries (num2 0) are forwarded. Inventory entries are dropped
                    // because every pass rereads the inventory itself, so forwarding them would
                    // count those units twice in a later pass.
                    if (list.Count < 3)
                    {
                        foreach (IdNumNum idNum in list)
                        {
                            if (idNum.num2 == 0)
                                newList2.Ndd((int)idNum.id, 1);
                        }
                        break;
                    }
                    // The comparison sorts by num2 ascending, then level descending. For example,
                    // (num2 0, level 5), (num2 0, level 2) and (num2 7, level 10) end up in that
                    // order.
                    list.Sort(Sort);
                    IdNumNum high = FindHighLevel(list);
                    list.Remove(high);
                    IdNumNum low1 =FindLowLevel(list);
                    list.Remove(low1);
                    IdNumNum low2 = FindLowLevel(list);
                    list.Remove(low2);
                    int productId;
                    int tmpCost = ComboSameValue(high, low1, low2, out productId);
                    // A productId of 0 means no item matches the computed level and value. The
                    // three entries then leave the group without adding cost, and only the
                    // simulated ones are forwarded.
                    if (productId != 0)
                    {
                        cost += tmpCost;
                        Param.Item productItem = managers.data.ItemData.GetItem(productId);
                        // A product that still qualifies for this pass goes back into the same
                        // group to be combined again. The loop still ends because each round
                        // removes three entries and adds at most one.
                        if (productItem.type == 70 && productItem.quality == quality && productItem.level <100)
                            list.Append(productId, productItem.level, 0);
                        else
                            newList2.Ndd(productId, 1);
                    }
                    else
                    {
                        if (high.num2 == 0)
                            newList2.Ndd((int)high.id, 1);
                        if (low1.num2 == 0)
                            newList2.Ndd((int)low1.id, 1);
                        if (low2.num2 == 0)
                            newList2.Ndd((int)low2.id, 1);
                    }
                }
            }
            return cost;
        }
        /// <summary>
        /// Negative puts x first. Smaller num2 wins, and on equal num2 the higher level comes
        /// first.
        /// </summary>
        private int Sort(IdNumNum x ,IdNumNum y)
        {
            if (y.num2 != x.num2)
                return x.num2 - y.num2;
            else
            {
                if (y.data.level == x.data.level)
                    return 0;
                else
                    return y.data.level - x.data.level;
            }   
        }
        /// <summary>
        /// Sums the three levels and picks the first tier in the table that is at least that sum,
        /// capped at the last tier. It returns the type-70 item with that level and item0's value
        /// as the product, or 0 if none exists. The cost is the per-quality cost times the level,
        /// summed over the three inputs.
        /// </summary>
        public int ComboSameValue(IdNumNum item0 ,IdNumNum item1, IdNumNum item2 ,out int productSn)
        {
            int levelIn = item0.data.level + item1.data.level + item2.data.level;
            int levelOut = 0;
            int[] QUALITY_WHITE_2_PURPLE = { 1, 2, 5, 10 ,20 ,50, 100 };
            // For levels 1+2+2=5 the tier is 5. For 2+2+2=6 it is 10. For a sum of 150, no tier
            // reaches it, so the loop ends with levelOut at the last tier, 100.
            foreach (int l in QUALITY_WHITE_2_PURPLE)
            {
                levelOut = l;
                if (l >= levelIn)
                    break;
            }
            productSn = GetRandCardGoods2(levelOut, item0.data.value);
            int cost = 0;
            cost += managers.data.FormulaData.GetCost(item0.data.quality).cost * item0.data.level;
            cost += managers.data.FormulaData.GetCost(item1.data.quality).cost * item1.data.level;
            cost += managers.data.FormulaData.GetCost(item2.data.quality).cost * item2.data.level;
            return cost;
        }
        /// <summary>
        /// Starts from the last entry and scans backwards through the run of entries sharing its
        /// level. It returns the first one with num2 0, or the last entry itself if none is found.
        /// The list must not be empty.
        /// </summary>
        private IdNumNum FindHighLevel(INNSlice list)
        {
            int len = list.Count;
            IdNumNum tail = list[len - 1];
            int level = tail.data.level;
            for (int i = len - 2; i >= 0; --i)
            {
                if (list[i].data.level == level)
                {
                    if (list[i].num2 == 0)
                        return list[i];
                }
                else
                    break;
            }
            return tail;
        }
        /// <summary>
        /// The mirror of FindHighLevel: starts from the first entry and scans forward through the
        /// run sharing its level. It prefers an entry with num2 0 and otherwise returns the first
        /// entry.
        /// </summary>
        private IdNumNum FindLowLevel(INNSlice list)
        {
            int len = list.Count;
            IdNumNum head = list[0];
            int level = head.data.level;
            for (int i = 1; i < len; ++i)
            {
                if (list[i].data.level == level)
                {
                    if (list[i].num2 == 0)
                        return list[i];
                }
                else
                    break;
            }
            return head;
        }
        /// <summary>
        /// Returns the id of the first matching item in ItemData.itemList order, or 0 when nothing
        /// matches. Callers treat 0 as no product.
        /// </summary>
        private int GetRandCardGoods2(int level, int value)
        {
            foreach (var iter in managers.data.ItemData.itemList)
            {
                if (iter.type == 70 && iter.level == level && iter.value == value)
                    return (int)iter.id;
            }
            return 0;
        }
        /// <summary>
        /// Groups type-70, level-100 entries of the given quality by item id, so each group holds
        /// identical cards. Inventory units store stockId in num, and carried units store 0. Each
        /// group of three produces one product via ComboSameId, and every product goes to the
        /// output list rather than back into the group.
        /// </summary>
        public int Combo24(INSlice newList,int quality,INSlice newList2)
        {
            int cost = 0;
            Dictionary<int, INSlice> items = new Dictionary<int, INSlice>();
            foreach (var iter in managers.Proxies.item.itemList)
            {
                if (iter.data.type == 70 && iter.data.quality == quality && iter.data.level == 100)
                {
                    if (!items.ContainsKey(iter.itemsn))
                        items[iter.itemsn] = new INSlice();
                    INSlice tmp = items[iter.itemsn];
                    for (int i = 0; i < iter.count; ++i)
                        tmp.Append(iter.itemsn, (int)iter.stockId);
                }
            }
            foreach (var iter in newList)
            {

                if (iter.data.type == 70 && iter.data.quality == quality && iter.data.level == 100)
                {
                    if (!items.ContainsKey(iter.id))
                        items[iter.id] = new INSlice();
                    INSlice tmp = items[iter.id];
                    for (int i = 0; i < iter.num; ++i)
                        tmp.Append((int)iter.id, 0);
                }
                else
                {
                    newList2.Add(iter);
                }
            }
            foreach (INSlice list in items.Values)
            {
                while (true)
                {
                    if (list.Count < 3)
                    {
                        foreach (IdNum idNum in list)
                        {
                            if (idNum.num == 0)
                                newList2.Ndd((int)idNum.id, 1);
                        }
                        break;
                    }
                    // ObjectUtils.Shift supplies the next three entries of the group. Since the
                    // group holds one item id, only the first entry's data is needed for the
                    // product and cost.
                    IdNum head = ObjectUtils.Shift<IdNum>(list);
                    IdNum body = ObjectUtils.Shift<IdNum>(list);
                    IdNum tail = ObjectUtils.Shift<IdNum>(list);
                    int productId;
                    int tmpCost = ComboSameId(head, out productId);
                    if (productId != 0)
                    {
                        cost += tmpCost;
                        newList2.Ndd(productId, 1);
                    }
                    else
                    {
                        if (head.num == 0)
                            newList2.Ndd((int)head.id, 1);
                        if (body.num == 0)
                            newList2.Ndd((int)body.id, 1);
                        if (tail.num == 0)
                            newList2.Ndd((int)tail.id, 1);
                    }
                }
            }
            return cost;
        }
        /// <summary>
        /// The product is looked up at quality plus one. The cost is the per-quality cost times the
        /// level, times three for the three inputs. For example, a cost of 10 at level 100 gives
        /// 10*100*3 = 3000.
        /// </summary>
        public int ComboSameId(IdNum item0, out int productSn )
        {
            // item0.data.value is passed as GetRandCardGoods's level argument, so the match is on
            // quality+1 and level equal to this value.
            productSn = GetRandCardGoods((int)item0.data.quality + 1, item0.data.value);
            Param.CardCost cost = managers.data.FormulaData.GetCost((int)item0.data.quality);
            int allCost = ((int)cost.cost) * item0.data.level;
            allCost *= 3;
            return allCost;

        }
        /// <summary>
        /// Scans ItemData.itemList in order and skips items whose goods entry has a nonzero
        /// unlock_formula. It returns the first remaining id, or 0.
        /// </summary>
        private int GetRandCardGoods(int quality, int level)
        {
            foreach (var iter in managers.data.ItemData.itemList)
            {
                if (iter.type == 70 && iter.quality == quality && iter.level == level)
                {
                    Param.Goods goods = managers.data.GoodsData.GetGoodsById((int)iter.value);
                    if (goods.unlock_formula == 0)
                        return (int)iter.id;
                }
            }
            return 0;
        }
    }

    public class INSlice : List<IdNum>
    {
        public INSlice():base() { }
        /// <summary>
        /// Ndd and Append build identical entries. Callers use Ndd for simulated units with a count
        /// and Append to store a stockId in num.
        /// </summary>
        public void Ndd(int id ,int num)
        {
            IdNum cardItem = new IdNum();
            cardItem.id = id;
            cardItem.num = num;
            Add(cardItem);
        }
        public void Append(int id , int num)
        {
            IdNum cardItem = new IdNum();
            cardItem.id = id;
            cardItem.num = num;
            Add(cardItem);
        }
    }
    public class INNSlice : List<IdNumNum>
    {
        public INNSlice() : base() { }
        public void Append(int id, int num,int num2)
        {
            IdNumNum cardItem = new IdNumNum();
            cardItem.id = id;
            cardItem.num = num;
            cardItem.num2 = num2;
            Add(cardItem);
        }
    }
    public class IdNum
    {
        public int id;
        public int num;
        private Param.Item _data;
        /// <summary>
        /// Item parameters are fetched on first read and cached, so changing id after the first
        /// read does not refresh data.
        /// </summary>
        public Param.Item data
        {
            get
            {
                if (_data == null)
                    _data = managers.data.ItemData.GetItem(id);
                return _data;
            }
        }
    }
    public class IdNumNum : IdNum
    {
        /// <summary>
        /// In Combo135 this holds the inventory stockId, or 0 for a simulated entry.
        /// </summary>
        public int num2;
    }
}
