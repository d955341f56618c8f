/*
 * Keeps the client copy of the player's stock items and sends item actions to the server. Items
 * live both in itemList and in itemidDict keyed by stock id; Init fills both and UpdateItems keeps
 * them in step as the server pushes changes, turning each change into an award entry and item
 * events. An item with shipid 0 lies in the stock, any other is fitted to that ship. Use, recycle
 * and resolve keep one pending callback each, and every request's successful reply updates player
 * assets and shows the award it carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using framework.mvc;
using messages;
using messages.down;
using messages.up;
using managers.vo;
using service;
using com.jallevia.events;
using managers.events;
using service.events;
using framework.service;
using ani;
using framework.utils;
using framwork.cc;
using static protobufdata.Param;
using IdNum = messages.up.IdNum;
using Recycle = messages.up.Recycle;
using Resolve = messages.up.Resolve;
using BuyDirect = messages.up.BuyDirect;

namespace managers
{
    public class ItemProxy : Model
    {
        /// <summary>
        /// <对应id对象,订阅推送返回的仓库对象列表
        /// </summary>
        public List<UpdateItem> itemList;

        /// <summary>
        /// <物品id, 物品
        /// </summary>
        private Dictionary<int, UpdateItem> itemidDict = new Dictionary<int, UpdateItem>();

        private Action useDone;
        private UpdateItem useItem;

        private Action recycleDone;

        private Action resolveDone;

        public ItemProxy() : base()
        {

        }

        public void Init(List<UpdateItem> itemlist)
        {
            // The passed list itself is kept, not a copy, so UpdateItems later edits the caller's
            // list; a repeated stock id leaves both entries in the list but only the later one in
            // the dictionary.
            this.itemList = itemlist;
            this.itemidDict.Clear();

            foreach (UpdateItem item in itemList)
            {
                itemidDict[item.stockId] = item;
            }
        }

        public void Clear()
        {
        }

        //船只身上的物品列表
        public List<int> GetItemsByShip(int shipid)
        {
            // Returns null for 0 rather than the stock items; the result holds data.id values, not
            // stock ids.
            if (shipid == 0)
            {
                return null;
            }
            List<int> items = new List<int>();
            for (int i = 0; i < itemList.Count; i++)
            {
                UpdateItem item = itemList[i];
                if (item.shipid == shipid)
                {
                    items.Add(item.data.id);
                }
            }
            return items;
        }

        public List<UpdateItem> GetItemsBySn(int sn)
        {
            List<UpdateItem> rlist = new List<UpdateItem>();
            for (int i = 0; i < itemList.Count; ++i)
            {
                UpdateItem item = itemList[i];
                if (item.itemsn == sn)
                {
                    rlist.Add(item);
                }
            }
            return rlist;
        }

        //根据type获取数目
        public int GetItemCountByType(int type)
        {
            // Counts only stock items, since hasShip is false; fitted items of the type are left
            // out.
            var l = GetItemByType(type, false);
            int count = 0;

            for (int i = 0; i < l.Count; i++)
            {
                count += l[i].count;
            }

            return count;
        }

        //根据sn获取数目
        public int GetItemCount(int sn)
        {
            var l = GetItemsBySn(sn);
            int count = 0;
            foreach (var a in l)
            {
                count += a.count;
            }
            return count;
        }

        //拿背包
        public List<UpdateItem> GetItemByType(int type, bool hasShip = false)//hasShip  true道具也有  false 只拿背包
        {
            if (hasShip)
                return itemList.Where((item) => item.data.type == type).ToList();
            else
                return itemList.Where((item) => item.data.type == type && item.shipid == 0).ToList();
        }

        public UpdateItem GetItemBySn(int sn)
        {
            // Searches Proxies.item rather than this instance and returns the first match, or the
            // default value when none matches.
            var item = Proxies.item.itemList.FirstOrDefault((it) => it.itemsn == sn);
            return item;
        }

        public UpdateItem GetItemByStock(int itemid)
        {
            var item = Proxies.item.itemList.FirstOrDefault((it) => it.stockId == itemid);
            return item;
        }

        // 处理item更新,返回表现部分数据
        public List<AwardItemVO> UpdateItems(List<UpdateItem> updateItems)
        {
            List<AwardItemVO> list = new List<AwardItemVO>();

            List<UpdateItem> delitems = null;
            List<UpdateItem> updateitems = null;
            List<UpdateItem> additems = null;

            // Each update falls into one case by stock id: unknown ids are added whatever their
            // count, known ids with count 0 or below are removed, and the rest replace the old
            // entry at the same list index.
            foreach (UpdateItem item in updateItems)
            {
                if (!itemidDict.ContainsKey(item.stockId))//原先没有这个，现在有了
                {
                    if (additems == null)
                    {
                        additems = new List<UpdateItem>();
                    }

                    itemidDict[item.stockId] = item;
                    itemList.Add(item);
                    list.Add(new AwardItemVO(item, item.count, false));
                    additems.Add(item);
                }
                else if (item.count <= 0)//数量变为0
                {
                    if (delitems == null)
                    {
                        delitems = new List<UpdateItem>();
                    }
                    UpdateItem l = itemidDict[item.stockId];
                    delitems.Add(item);
                    itemidDict.Remove(item.stockId);
                    itemList.Remove(l);

                    // The loss is the previously held count: 3 held and count 0 arriving gives a
                    // loss entry of 3.
                    list.Add(new AwardItemVO(item, l.count, true));
                }
                else
                {
                    UpdateItem l = itemidDict[item.stockId];
                    itemidDict[item.stockId] = item;//更新
                    int index = itemList.IndexOf(l);
                    itemList.RemoveAt(index);
                    itemList.Insert(index, item);

                    // The entry records the difference: 3 held and 5 arriving gives a gain of 2
                    // and joins the ITEM_ADD group, 5 to 1 gives a loss of 4 with no add or remove
                    // event, and an equal count gives no entry.
                    if (item.count > l.count)
                    {
                        if (updateitems == null)
                        {
                            updateitems = new List<UpdateItem>();
                        }
                        updateitems.Add(item);

                        list.Add(new AwardItemVO(item, item.count - l.count, false));
                    }
                    else if (item.count < l.count)
                    {
                        list.Add(new AwardItemVO(item, l.count - item.count, true));
                    }
                }
            }



            // Events go out in a fixed order: count increases, then new items with isNewAdd set,
            // then removals, then ITEM_CHANGE whenever the input list was not empty, even if no
            // count changed.
            if (updateitems != null && updateitems.Count > 0)
            {
                var itemev = new ItemEvent(ItemEvent.ITEM_ADD);
                itemev.item = updateitems;
                DispatchEvent(itemev);
            }

            if (additems != null && additems.Count > 0)
            {
                var itemev = new ItemEvent(ItemEvent.ITEM_ADD);
                itemev.isNewAdd = true;
                itemev.item = additems;
                DispatchEvent(itemev);
            }

            if (delitems != null && delitems.Count > 0)
            {
                var itemev = new ItemEvent(ItemEvent.ITEM_RMOVE);
                itemev.item = delitems;
                DispatchEvent(itemev);
            }

            if (updateItems.Count > 0)
            {
                DispatchEvent(new ItemEvent(ItemEvent.ITEM_CHANGE));
            }
            return list;
        }

        public void UseDepot(UpdateItem item, Action doneFunc = null)
        {

            // Items not marked usable send no request. The item and callback are kept for the
            // reply, and a second call before the reply replaces both.
            if (!item.data.is_usable)
                return;


            this.useItem = item;
            this.useDone = doneFunc;

            messages.up.UseDepot logout = new messages.up.UseDepot();
            logout.stockId = item.stockId;
            conn.Fetch(CMD.UseDepot, ResultUseDepot, logout);
        }

        private void ResultUseDepot(RecvEvent obj)
        {
            if (Errors.CheckOk(obj))
            {
              
                Proxies.plat.UseItem(useItem.data.name,1);
                this.useItem = null;
                var recv = obj.param as messages.down.UseDepot;
                // The slot animation must run before stockNum is overwritten, because it measures
                // the increase against the old value.
                ShowStockNumAni(recv.stockNum);
                Proxies.player.vo.stockNum = recv.stockNum;

                AwardVo awv = Proxies.player.UpdateAssets(recv);
                Proxies.ani.ShowAward(awv);
                if (useDone != null)
                {
                    useDone();
                }
            }
            // Dropped whether or not the reply succeeded, so after a failed use the callback is
            // never called.
            this.useDone = null;
        }

        public void Recycle(UpdateItem item, int num, Action doneFunc = null)
        {
            // Items not marked recyclable are skipped; the request carries one stock id with the
            // amount, and the callback runs only after a successful reply.
            if (!item.data.is_recycle)
                return;

            this.recycleDone = doneFunc;

            IdNum ss = new IdNum();

            ss.id = item.stockId;
            ss.num = num;

            Recycle recycle = new Recycle();

            recycle.stocklist.Add(ss);

            conn.Fetch(CMD.Recycle, ResultRecycle, recycle);
        }

        private void ResultRecycle(RecvEvent obj)
        {
            if (Errors.CheckOk(obj))
            {
                AwardVo awv = Proxies.player.UpdateAssets(obj.param);
                
                Proxies.ani.ShowAward(awv);
 
                if (recycleDone != null)
                {
                    recycleDone();
                }
            }
            this.recycleDone = null;
        }

        public void Resolve(UpdateItem item, int num, Action doneFunc = null)
        {
            // No item flag is checked here before sending.
            this.resolveDone = doneFunc;

            IdNum ss = new IdNum();

            ss.id = item.stockId;
            ss.num = num;

            Resolve resolve = new Resolve();

            resolve.stocklist.Add(ss);

            conn.Fetch(CMD.Resolve, ResultResolve, resolve);
        }

        private void ResultResolve(RecvEvent obj)
        {
            if (Errors.CheckOk(obj))
            {
                AwardVo awv = Proxies.player.UpdateAssets(obj.param);

                Proxies.ani.ShowAward(awv);

                if (resolveDone != null)
                {
                    resolveDone();
                }
            }
            this.resolveDone = null;
        }

        /// <summary>
        /// The id sent is the item sn, not a stock id, and count defaults to 1.
        /// </summary>
        public void BuyDirect(int sn, int count = 1)
        {
            BuyDirect buyDirect = new BuyDirect();

            IdNum block = new IdNum();

            block.id = sn;
            block.num = count;

            buyDirect.itemlist.Add(block);

            conn.Fetch(CMD.BuyDirect, ResultBuyDirect, buyDirect);
        }

        private void ResultBuyDirect(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                AwardVo list = Proxies.player.UpdateAssets(recv.param);

                Proxies.ani.ShowAward(list);
            }
        }

        public List<UpdateItem> GetStockList()
        {
            List<UpdateItem> list = new List<UpdateItem>(itemList.Count);
            foreach (UpdateItem item in itemList)
            {
                if (item.shipid == 0)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public void StockUnlock(int n = 1)
        {
            messages.up.StockUnlock su = new messages.up.StockUnlock();
            // The reply handler follows the same order as a use: slot animation, new slot count,
            // assets and award, then STOCKNUM_CHANGED.
            su.num = n;//几格
            conn.Fetch(CMD.StockUnlock, ResultStockUnlock, su);
        }

        private void ResultStockUnlock(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.StockUnlock su = recv.param as messages.down.StockUnlock;
                ShowStockNumAni(su.stockNum);
                Proxies.player.vo.stockNum = su.stockNum;
                AwardVo awv = Proxies.player.UpdateAssets(su);
                Proxies.ani.ShowAward(awv);
                DispatchEvent(ItemEvent.STOCKNUM_CHANGED);
            }
        }

        void ShowStockNumAni(int stockNum)
        {
            // Shows growth only: old 40 and new 45 give 5, formatted into one Type4 animation item
            // whose text also goes to chat; zero or a decrease shows nothing.
            int aniNum = stockNum - Proxies.player.vo.stockNum;
            if (aniNum > 0)
            {
                List<PropItem> propAni = new List<PropItem>(1);
                List<string> txts = new List<string>(1);

                PropItem item = new PropItem();
                item.type = PropAniType.Type4;
                item.intro = string.Format(C.c("仓库格子增加{0}"), aniNum);

                propAni.Add(item);
                txts.Add(item.intro);

                Proxies.ani.ShowPropAni(propAni);
                Proxies.notice.NoticeToChat(txts);
            }
        }
    }
}
