/*
 * Holds client state for the formula screen and wraps its server requests. Each request is sent
 * with conn.Fetch. On CheckOk, its Result handler applies the reply through Proxies and reports
 * back through one of the Action fields. Those Actions are called without null checks, so views
 * must set them first. The model also keeps pooled FormulaItem wrappers for the depot's card-type
 * items, a per-formula record of tried material sets, and a cached rank list.
 */
using framework.mvc;
using managers;
using managers.data;
using managers.vo;
using System.Collections.Generic;
using static protobufdata.Param;
using messages.down;
using System;
using utils;
using UnityEngine;
using formula.model;
using framework.service;
using framwork.cc;
using Text = framwork.cc.C;
using uihandler;
using framework.gui;

namespace formula.model
{
    public class FormulaModel : Model
    {
        /// <summary>
        /// freeComboDone serves the free, material and capacity combos, and the last two pass 0 as
        /// the second argument.
        /// </summary>
        public Action<AwardVo, int> freeComboDone;
        public Action<AwardVo, int> formulaComboDone;
        public Action rankWatchDone;

        internal List<FormulaWatch.RankInfo> rankList;

        public Action showComboDepotChangedAni;
        public Action<int> changeQualityTab;

        /// <summary>
        /// State of the pending formula combo, read by FormulaCombo1, FormulaComboTrue and
        /// ResultFormulaCombo. A new FormulaCombo call overwrites it.
        /// </summary>
        int comboId;
        List<messages.up.IdNum> comboList;
        /// <summary>
        /// Maps a formula id to lists of material itemsn values: those the server reports as tried,
        /// plus each combo sent from here that succeeds.
        /// </summary>
        Dictionary<int, List<FormulaTryWatch.TryInfo>> tryDict = new Dictionary<int, List<FormulaTryWatch.TryInfo>>();
        public List<FormulaItem> items = new List<FormulaItem>();
        private List<FormulaItem> pool = new List<FormulaItem>();

        public void OpenCardBag(int id)
        {
            messages.up.OpenCardBag send = new messages.up.OpenCardBag();
            send.id = id;
            conn.Fetch(messages.CMD.OpenCardBag, ResultOpenCardBag, send);
        }

        void ResultOpenCardBag(service.events.RecvEvent recv)
        {
            if (recv.CheckOk())
            {
                OpenCardBag rec = (OpenCardBag)recv.param;
                AwardVo awardVo = Proxies.player.UpdateAssets(rec);

                Proxies.ani.ShowAward(awardVo);
                // The panel defers this through Core.CallLater.
                showComboDepotChangedAni();
            }
        }

        public void FreeCombo(IEnumerable<messages.up.IdNum> list)
        {
            messages.up.FreeCombo send = new messages.up.FreeCombo();
            send.stocklist.AddRange(list);
            conn.Fetch(messages.CMD.FreeCombo, ResultFreeCombo, send);
        }

        void ResultFreeCombo(service.events.RecvEvent recv)
        {
            if (recv.CheckOk())
            {
                FreeCombo rec = (FreeCombo)recv.param;
                AwardVo awardVo = Proxies.player.UpdateAssets(recv.param);
                int oldNum = Proxies.goods.UpdateOpen(rec.openGoods);
                Proxies.goods.UpdateFormula(rec.openFormula);
                freeComboDone(awardVo, oldNum);
            }
        }

        public void MaterialCombo(IEnumerable<messages.up.IdNum> list)
        {
            // Reuses the FreeCombo message shape under a different command.
            messages.up.FreeCombo send = new messages.up.FreeCombo();
            send.stocklist.AddRange(list);
            conn.Fetch(messages.CMD.MaterialCombo, ResultMaterialCombo, send);
        }

        void ResultMaterialCombo(service.events.RecvEvent recv)
        {
            if (recv.CheckOk())
            {
                MaterialCombo rec = (MaterialCombo)recv.param;
                AwardVo awardVo = Proxies.player.UpdateAssets(rec);
                freeComboDone(awardVo, 0);
            }
        }

        public void UpCapacityCombo(List<messages.up.IdNum> list)
        {
            messages.up.UpCapacityCombo send = new messages.up.UpCapacityCombo();
            send.stocklist.AddRange(list);
            conn.Fetch(messages.CMD.UpCapacityCombo, ResultUpCapacityCombo, send);
        }

        void ResultUpCapacityCombo(service.events.RecvEvent recv)
        {
            if (recv.CheckOk())
            {
                UpCapacityCombo rec = (UpCapacityCombo)recv.param;
                AwardVo awardVo = Proxies.player.UpdateAssets(rec);
                freeComboDone(awardVo, 0);
            }
        }

        /// <summary>
        /// Tries are fetched once per formula id, and later calls go straight to FormulaCombo1.
        /// Both paths need comboId and comboList already set by FormulaCombo.
        /// </summary>
        public void FormulaTryWatch(int id)
        {
            if (tryDict.ContainsKey(id))
            {
                FormulaCombo1();
            }
            else
            {
                messages.up.FormulaTryWatch send = new messages.up.FormulaTryWatch();
                send.id = id;
                conn.Fetch(messages.CMD.FormulaTryWatch, ResultFormulaTryWatch, send);
            }
        }

        void ResultFormulaTryWatch(service.events.RecvEvent recv)
        {
            if (recv.CheckOk())
            {
                FormulaTryWatch rec = (FormulaTryWatch)recv.param;
                tryDict[rec.id] = rec.trylist;
                FormulaCombo1();
            }
        }

        public void FormulaCombo(int id, List<messages.up.IdNum> list)
        {
            comboId = id;
            comboList = list;
            FormulaTryWatch(id);
        }

        /// <summary>
        /// Builds the itemsn values from the chosen stock ids and compares them with the formula's
        /// materials. If they differ and match an earlier try, an alert calls FormulaComboTrue only
        /// on confirm. A set matching the formula is never warned about.
        /// </summary>
        public void FormulaCombo1()
        {
            List<FormulaTryWatch.TryInfo> li = tryDict[comboId];
            List<int> l = new List<int>();
            foreach (var item in comboList)
            {

                l.Add(Proxies.item.GetItemByStock(item.id).itemsn);
            }
            protobufdata.Param.Formula formula = FormulaData.GetFormulaById(comboId);
            List<int> l2 = new List<int>();
            foreach (var item in formula.material)
            {
                l2.Add(item.itemsn);
            }


            if (!IsSame(l2, l))
            {
                foreach (var item in li)
                {
                    if (IsSame(item.material, l))
                    {
                        Alert.Show(Text.c("你已经尝试过这个错误的组合了,确定要继续合成吗?"), FormulaComboTrue, null, null, null, null, MonoWapper.LayerDistance.Lv10);
                        return;
                    }
                }
            }
            FormulaComboTrue();
        }
        /// <summary>
        /// Compares counts and membership but not multiplicity. Material [5,5,7] and combo [5,7,7]
        /// both have 3 entries, and 5, 7 and 7 are all found, so they count as the same.
        /// </summary>
        bool IsSame(List<int> material, List<int> comboList)
        {
            if (material.Count != comboList.Count) return false;
            foreach (var item in comboList)
            {
                if (!material.Contains(item))
                {
                    return false;
                }
            }
            return true;
        }
        public void FormulaComboTrue()
        {
            messages.up.FormulaCombo send = new messages.up.FormulaCombo();

            send.stocklist.AddRange(comboList);
            send.id = comboId;
            conn.Fetch(messages.CMD.FormulaCombo, ResultFormulaCombo, send);
        }

        void ResultFormulaCombo(service.events.RecvEvent recv)
        {
            if (recv.CheckOk())
            {
                // Stock ids are turned into itemsn before UpdateAssets applies the reply, so the
                // lookups read the depot as it was when the combo was sent.
                List<FormulaTryWatch.TryInfo> li = tryDict[comboId];
                FormulaTryWatch.TryInfo item = new FormulaTryWatch.TryInfo();

                foreach (var item1 in comboList)
                {
                    item.material.Add(Proxies.item.GetItemByStock(item1.id).itemsn);
                }
                li.Add(item);

                FormulaCombo rec = (FormulaCombo)recv.param;
                AwardVo awardVo = Proxies.player.UpdateAssets(recv.param);
                int oldNum = Proxies.goods.UpdateOpen(rec.openGoods);
                Proxies.goods.UpdateFormula(rec.openFormula);
                formulaComboDone(awardVo, oldNum);
            }
        }

        public void InitItems()
        {
            InitItemByType(managers.constant.ItemType.typeGoodsCard);
        }

        /// <summary>
        /// Returns every current wrapper to the pool before rebuilding. Lists returned earlier by
        /// GetItems may therefore hold reused wrappers and must be queried again.
        /// </summary>
        public void InitItemByType(int type)
        {
            foreach (FormulaItem item in items)
            {
                ReturnItem(item);
            }
            items.Clear();
            foreach (UpdateItem item in Proxies.item.itemList)
            {
                if (item.data.type == type)
                {
                    items.Add(GetItem(item));
                }
            }
        }

        /// <summary>
        /// A pooled wrapper is reused when one is available, and SetItem resets its count from the
        /// UpdateItem.
        /// </summary>
        private FormulaItem GetItem(UpdateItem item)
        {
            FormulaItem fItem;
            if (pool.Count > 0)
            {
                fItem = pool.Pop();
            }
            else
            {
                fItem = new FormulaItem();
            }

            fItem.SetItem(item);
            return fItem;
        }

        private void ReturnItem(FormulaItem fItem)
        {
            pool.Add(fItem);
        }


        /// <summary>
        /// Returns a new list of the same wrappers.
        /// </summary>
        public List<FormulaItem> GetAllItems()
        {
            List<FormulaItem> li = new List<FormulaItem>();
            foreach (FormulaItem item in items)
            {
                li.Add(item);
            }
            return li;
        }

        /// <summary>
        /// Keeps cards of the given quality at or above the level, sorted by value descending, then
        /// level descending. Values 3, 5, 5 at levels 1, 2, 10 come out as 5/10, 5/2, 3/1.
        /// </summary>
        public List<FormulaItem> GetItems(int quality, int level = 0)
        {
            List<FormulaItem> li = new List<FormulaItem>();
            foreach (FormulaItem item in items)
            {
                if (item.data.quality == quality && item.data.level >= level)
                {
                    li.Add(item);
                }
            }
            li.Sort(SortCards);
            return li;
        }

        int SortCards(FormulaItem x, FormulaItem y)
        {
            if (y.data.value == x.data.value)
            {
                if (y.data.level == x.data.level)
                    return 0;
                return y.data.level - x.data.level;
            }
            return y.data.value - x.data.value;
        }

        /// <summary>
        /// Nothing is sent to the server. Two client estimates are logged and FormulaAutoCost's
        /// figure is returned.
        /// </summary>
        public int OneKeyComboWatch()
        {
            int cost = new FormulaAutoCost().GetCost();
            int cost2 = new formula.model.FormulaOnekey().GetCost();
            Debug.Log("client:" + cost + "," + cost2);
            return cost;
        }

        void ResultOneKeyComboWatch(service.events.RecvEvent recv)
        {
            OneKeyComboWatch rec = (OneKeyComboWatch)recv.param;
            Debug.Log("server:" + rec.costMoney);
        }

        public void OneKeyCombo()
        {
            messages.up.OneKeyCombo send = new messages.up.OneKeyCombo();
            conn.Fetch(messages.CMD.OneKeyCombo, ResultOneKeyCombo, send);
        }

        /// <summary>
        /// On success it shows the award, runs the depot animation, and asks the panel to select
        /// the quality 4 sub-tab.
        /// </summary>
        void ResultOneKeyCombo(service.events.RecvEvent recv)
        {
            if (recv.CheckOk())
            {
                AwardVo awardVo = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(awardVo);
                showComboDepotChangedAni();
                changeQualityTab(4);
            }
        }



        /// <summary>
        /// Once cached, rankWatchDone runs at once, without a request.
        /// </summary>
        public void FormulaWatch()
        {
            if (rankList == null)
            {
                messages.up.FormulaWatch send = new messages.up.FormulaWatch();
                conn.Fetch(messages.CMD.FormulaWatch, ResultFormulaWatch, send);
            }
            else
            {
                rankWatchDone();
            }
        }

        void ResultFormulaWatch(service.events.RecvEvent recv)
        {
            if (recv.CheckOk())
            {
                FormulaWatch rec = (FormulaWatch)recv.param;
                rankList = rec.ranklist;
                rankWatchDone();
            }
        }


        /// <summary>
        /// Only the rank list is reset, while tries and items are kept.
        /// </summary>
        public void Clear()
        {
            rankList = null;
        }
    }


}
