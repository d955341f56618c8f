/*
 * Lays out the scrollable captain list as rows cloned from template objects in parallel groups
 * (background, icon, text, power text, war marker), and reuses those rows across calls.
 * ShowCaptain lists every owned captain in SortCaptain order. ShowComboCaptain, for one ship,
 * first finds the combos that its captain and staff belong to, puts unowned combo members on top
 * as ghost rows, then lists owned captains grouped by combo membership and ship assignment. Both
 * methods add rows only when more are needed, close the leftovers, and size the content to rows *
 * spNum; each row reports clicks to the selectHandler passed in.
 */
using UnityEngine;
using uihandler;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using messages.down;
using managers;
using captain.model;

namespace captain.ui
{
    class CaptainContent : UIItem
    {
        Action<CaptainItem, bool> selectHandler;
        /// <summary>
        /// Grows but never shrinks: rows are only appended, and rows past the current data are
        /// closed rather than removed. Index 0 wraps the template objects themselves.
        /// </summary>
        public List<CaptainItem> itemList;
        /// <summary>
        /// Number of owned captains shown by the last Show call; ghost rows are not counted.
        /// </summary>
        public int captainNum = 0;

        private Transform faceGroup;
        private Transform bgGroup;
        private Transform baseBg;
        private Transform txtGroup;
        private Transform baseTxt;
        private Transform iconGroup;
        private Transform baseIcon;
        private Transform zhanTxtGroup;
        private Transform baseZhanTxt;
        private Transform warGroup;
        private Transform baseWar;

        private RectTransform contentRect;

        /// <summary>
        /// Row pitch in local units: row i is placed spNum * i below its template, and the content
        /// height is rows * spNum.
        /// </summary>
        const float spNum = 123.5f;

        public CaptainContent(Transform transformV, Action<CaptainItem, bool> selectHandler) : base(transformV)
        {
            this.selectHandler = selectHandler;

            bgGroup = Find("bgGroup");
            baseBg = bgGroup.Find("bg");

            txtGroup = Find("txtGroup");
            baseTxt = txtGroup.Find("txt");

            iconGroup = Find("iconGroup");
            baseIcon = iconGroup.Find("icon");

            warGroup = Find("warGroup");
            // warGroup and zhanTxtGroup are optional; when absent their templates stay null and
            // cloned rows get no war marker or power text.
            if (warGroup != null)
            {
                baseWar = warGroup.Find("war");
            }

            zhanTxtGroup = Find("zhanTxtGroup");
            if (zhanTxtGroup != null)
            {
                baseZhanTxt = zhanTxtGroup.Find("zhanTxt");
            }

            faceGroup = Find("faceGroup");
            // The parent of bgGroup is the scrolling content whose height is set at the end of
            // each Show call.
            contentRect = bgGroup.parent.GetComponent<RectTransform>();

            itemList = new List<CaptainItem>();
            // The first row reuses the template objects, so it sits at offset 0 and needs no
            // clone.
            CaptainItem captain = new CaptainItem(baseBg, baseIcon, baseTxt, baseZhanTxt, faceGroup, baseWar, selectHandler);
            itemList.Add(captain);
        }

        public void ShowComboCaptain(int shipid)
        {
            List<int> combolist = GetComboCaptain(shipid);
            // Combo members the player does not own become ghost rows; the Contains check on
            // ghostList drops the repeated ids that GetCombo can return.
            List<int> ghostList = new List<int>();
            List<int> captainList = Proxies.captain.GetIntList();
            foreach (int id in combolist)
            {
                if (!(captainList.Contains(id) || ghostList.Contains(id)))
                {
                    ghostList.Add(id);
                }
            }

            // Sorts the shared captain list in place, so the new order stays for other readers of
            // Proxies.captain.captainlist.
            Proxies.captain.captainlist.Sort(SortCaptain);

            // Three passes keep the sorted order inside each group: unassigned combo members
            // first, then other unassigned captains, then captains already on a ship (shipid not
            // 0).
            List<CaptainInfo> retmArr = new List<CaptainInfo>();

            foreach (CaptainInfo cap in Proxies.captain.captainlist)
            {
                if (combolist.Contains(cap.id) && cap.shipid == 0) retmArr.Add(cap);
            }
            foreach (CaptainInfo cap in Proxies.captain.captainlist)
            {
                if (!combolist.Contains(cap.id) && cap.shipid == 0) retmArr.Add(cap);
            }
            foreach (CaptainInfo cap in Proxies.captain.captainlist)
            {
                if (cap.shipid != 0) retmArr.Add(cap);
            }
            this.captainNum = retmArr.Count;
            int num = retmArr.Count;
            if (ghostList.Count > 0)
            {
                num += ghostList.Count;
            }


            // Creates only the missing rows, starting at the current count; e.g. with 1 row and
            // num 4, rows 1 to 3 are cloned at 123.5, 247 and 370.5 below their templates.
            for (int i = itemList.Count; i < num; i++)
            {
                float py = spNum * i;


                Transform trans = UnityEngine.Object.Instantiate(baseBg, bgGroup, false);
                Transform iconTrans = UnityEngine.Object.Instantiate(baseIcon, iconGroup, false);
                Transform txtTrans = UnityEngine.Object.Instantiate(baseTxt, txtGroup, false);
                Transform zhanTextTrans = null;
                if (baseZhanTxt != null)
                {
                    zhanTextTrans = UnityEngine.Object.Instantiate(baseZhanTxt, zhanTxtGroup, false);
                    zhanTextTrans.transform.localScale = new Vector3(1, 1, 1);
                    zhanTextTrans.transform.localPosition = new Vector3(baseZhanTxt.transform.localPosition.x, baseZhanTxt.transform.localPosition.y - py, 0);
                }

                trans.transform.localScale = new Vector3(1, 1, 1);
                trans.transform.localPosition = new Vector3(baseBg.transform.localPosition.x, baseBg.transform.localPosition.y - py, 0);
                iconTrans.transform.localScale = new Vector3(1, 1, 1);
                iconTrans.transform.localPosition = new Vector3(baseIcon.transform.localPosition.x, baseIcon.transform.localPosition.y - py, 0);
                txtTrans.transform.localScale = new Vector3(1, 1, 1);
                txtTrans.transform.localPosition = new Vector3(baseTxt.transform.localPosition.x, baseTxt.transform.localPosition.y - py, 0);

                Transform warTrans = null;
                if (baseWar != null)
                {
                    warTrans = UnityEngine.Object.Instantiate(baseWar, warGroup, false);
                    warTrans.transform.localScale = new Vector3(1, 1, 1);
                    warTrans.transform.localPosition = new Vector3(baseWar.transform.localPosition.x, baseWar.transform.localPosition.y - py, 0);
                }

                CaptainItem item = new CaptainItem(trans, iconTrans, txtTrans, zhanTextTrans, faceGroup, warTrans, selectHandler);
                itemList.Add(item);
            }

            List<int> capIDArr = new List<int>();
            foreach (CaptainInfo cap in retmArr) capIDArr.Add(cap.id);

            // Indices below ghostList.Count show ghosts, the next retmArr.Count rows show owned
            // captains at index i - ghostList.Count, and the rest are closed. With 2 ghosts and 3
            // captains, rows 0-1 are ghosts and rows 2-4 show retmArr[0] to retmArr[2].
            for (int i = 0; i < itemList.Count; i++)
            {
                CaptainItem item = itemList[i];
                if (i < ghostList.Count)
                {
                    item.ShowGhostCaptain(ghostList[i]);
                }
                else if (i < retmArr.Count + ghostList.Count)
                {
                    // Combo members get the sign marker shown; the others have it hidden.
                    if (combolist.Contains(capIDArr[i - ghostList.Count]))
                    {
                        item.ShowSign(retmArr[i - ghostList.Count]);
                    }
                    else
                    {
                        item.ShowSignOff(retmArr[i - ghostList.Count]);
                    }
                }
                else
                {
                    item.Close();
                }
            }
            // Height covers ghost and owned rows together: 5 rows give 5 * 123.5 = 617.5.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, num * spNum);
        }

        public void ShowCaptain()
        {
            // Same row reuse and sizing as ShowComboCaptain, but with no ghost rows and no
            // grouping; every captain is shown in sort order through Show.
            List<CaptainInfo> data = Proxies.captain.captainlist;
            data.Sort(SortCaptain);
            this.captainNum = data.Count;
            int num = data.Count;

            for (int i = itemList.Count; i < num; i++)
            {
                float py = spNum * i;


                Transform trans = UnityEngine.Object.Instantiate(baseBg, bgGroup, false);
                Transform iconTrans = UnityEngine.Object.Instantiate(baseIcon, iconGroup, false);
                Transform txtTrans = UnityEngine.Object.Instantiate(baseTxt, txtGroup, false);
                Transform zhanTextTrans = null;
                if (baseZhanTxt != null)
                {
                    zhanTextTrans = UnityEngine.Object.Instantiate(baseZhanTxt, zhanTxtGroup, false);
                    zhanTextTrans.transform.localScale = new Vector3(1, 1, 1);
                    zhanTextTrans.transform.localPosition = new Vector3(baseZhanTxt.transform.localPosition.x, baseZhanTxt.transform.localPosition.y - py, 0);
                }

                trans.transform.localScale = new Vector3(1, 1, 1);
                trans.transform.localPosition = new Vector3(baseBg.transform.localPosition.x, baseBg.transform.localPosition.y - py, 0);
                iconTrans.transform.localScale = new Vector3(1, 1, 1);
                iconTrans.transform.localPosition = new Vector3(baseIcon.transform.localPosition.x, baseIcon.transform.localPosition.y - py, 0);
                txtTrans.transform.localScale = new Vector3(1, 1, 1);
                txtTrans.transform.localPosition = new Vector3(baseTxt.transform.localPosition.x, baseTxt.transform.localPosition.y - py, 0);

                Transform warTrans = null;
                if (baseWar != null)
                {
                    warTrans = UnityEngine.Object.Instantiate(baseWar, warGroup, false);
                    warTrans.transform.localScale = new Vector3(1, 1, 1);
                    warTrans.transform.localPosition = new Vector3(baseWar.transform.localPosition.x, baseWar.transform.localPosition.y - py, 0);
                }

                CaptainItem item = new CaptainItem(trans, iconTrans, txtTrans, zhanTextTrans, faceGroup, warTrans, selectHandler);
                itemList.Add(item);
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                CaptainItem item = itemList[i];
                if (data.Count > i)
                {
                    item.Show(data[i]);
                }
                else
                {
                    item.Close();
                }
            }
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, num * spNum);
        }

        /// <summary>
        /// Captains with capacity 1 go first, then by capacity, quality and id, all descending.
        /// When both have capacity 1, they are ordered by quality and id.
        /// </summary>
        int SortCaptain(CaptainInfo x, CaptainInfo y)
        {
            if (x.capacity == 1 && y.capacity != 1)
            {
                return -1;
            }
            if (y.capacity == 1 && x.capacity != 1)
            {
                return 1;
            }
            // Example: x with capacity 1 and y with capacity 3 return -1, so x comes first; two
            // capacity-2 captains of quality 3 (x) and 5 (y) return 5 - 3 = 2, so y comes first.
            if (y.capacity == x.capacity)
            {
                if (y.quality == x.quality)
                {
                    if (y.id == x.id) return 0;
                    // Subtracting ids puts higher ids first; the equality check before it returns
                    // the same 0 the subtraction would.
                    return y.id - x.id;
                }
                return y.quality - x.quality;
            }
            return y.capacity - x.capacity;
        }

        List<int> GetComboCaptain(int shipid)
        {
            // Collects the ship's captain, when GetCaptain finds one, and every staff captain,
            // then expands them to their full combos.
            ShipDetail ship = Proxies.ship.GetShip(shipid);
            List<int> arr = new List<int>();
            CaptainInfo cap = Proxies.captain.GetCaptain(ship.captain);
            if (cap != null)
            {
                arr.Add(cap.id);
            }
            foreach (int capId in ship.staff)
            {
                CaptainInfo cap1 = Proxies.captain.GetCaptain(capId);
                arr.Add(cap1.id);
            }
            return GetCombo(arr);
        }

        List<int> GetCombo(List<int> list)
        {
            List<protobufdata.Param.CaptainCombo> dataList = managers.data.CaptainData.comboList;
            List<int> retmArr = new List<int>();
            // For each id, every combo listing it adds all its members, so ids can repeat:
            // captains 4 and 7 on a ship with combo {4, 7, 9} yield 4, 7, 9, 4, 7, 9. The ship's
            // own captains are included too.
            foreach (int id in list)
            {
                foreach (protobufdata.Param.CaptainCombo combo in dataList)
                {
                    foreach (int id2 in combo.captain)
                    {
                        if (id == id2) retmArr.AddRange(combo.captain);
                    }
                }
            }
            return retmArr;
        }
    }
}
