/*
 * Shows a paged list of game servers in a popup panel and hands the one the player taps back to
 * the caller. Show opens the panel and stores the model and the selection callback. InitFace
 * builds the page controls and a pool of rows cloned from one template row. OnLive loads the
 * server checkers, sorts them and draws page one, then listens for the servers proxy's COMPLETE
 * event to redraw, until OnDead removes that listener. Every page change sets page.pagenum first,
 * and ShowServers then reads it to slice the list and fill the rows. On the Plat.wifiGoogleCht
 * platform, servers with tab 0 are padded to whole pages so the other servers start on a fresh
 * page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using component;
using framework.gui;
using framwork.cc;
using managers;
using managers.plat;
using uihandler;
using utils;
using UnityEngine;
using UnityEngine.UI;
using Event = com.jallevia.events.Event;

namespace scene.main.signin
{
    public class ServerListUI : Panel
    {
        /// <summary>
        /// Rows per page; also caps how many rows InitFace creates up front.
        /// </summary>
        const int PAGE_COUNT = 15;

        private PageUI page;

        /// <summary>
        /// Server checkers in display order; replaced whenever InitShow or UpdateList runs.
        /// </summary>
        private List<ServerUserChecker> servers;
        /// <summary>
        /// Row pool; index 0 is the template row that every other row is cloned from, so it must
        /// stay in the list.
        /// </summary>
        private List<ServerListItem> itemList;

        private SigninModel pm;

        /// <summary>
        /// Receives the chosen server item; set by Show and called from ClickHandler just before
        /// the panel closes.
        /// </summary>
        public Action<service.http.msg.ServerItem> setServer;


        /// <summary>
        /// The fields are assigned on the panel InitPanel returns; setServer must be non-null
        /// before a row is clicked.
        /// </summary>
        public static void Show(SigninModel pm, Action<service.http.msg.ServerItem> setServer)
        {
            var panel = InitPanel<ServerListUI>("serverList", MonoWapper.LayerDistance.Lv1);

            panel.pm = pm;
            panel.setServer = setServer;
        }

        protected override void InitFace()
        {
            SetTitle(C.c("服务器列表"));

            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));

            Transform btnP = Find("btnGroup").GetChild(0);
            Transform txtP = Find("txtGroup").GetChild(0);
            Transform iconP = Find("iconGroup").GetChild(0);
            
            
            Transform changeTxt = Find("changeTxt");
            changeTxt.gameObject.SetActive(false);


            GetChild<Button>("btnEnter").onClick.AddListener(ClickEnter);
            input = GetChild<InputField>("inputEnter");


            // The first child of each group forms the template row, built with ClickHandler as its
            // click callback.
            ServerListItem item = new ServerListItem(txtP, btnP, iconP, ClickHandler);

            itemList = new List<ServerListItem>();
            itemList.Add(item);

            firstBtn = Find("firstBtn").GetComponent<Button>();
            finalBtn = Find("finalBtn").GetComponent<Button>();

            firstBtn.onClick.AddListener(FirstPage);
            finalBtn.onClick.AddListener(FinalPage);

            int datasNum = Proxies.conf.versionData.datas.Length + Proxies.conf.versionData.test.Length;
            // Rows are prebuilt for the normal and test server entries together, capped at one
            // page: 20 entries give 15 rows, and 4 give 4.
            int cNum = datasNum > PAGE_COUNT ? PAGE_COUNT : datasNum;

            for (int i = 0; i < cNum; i++)
            {
                // Row 0 already exists, so only indices 1 and up are cloned; clones start closed
                // until ShowServers fills them.
                if (itemList.Count - 1 < i)
                {
                    ServerListItem iitem = item.Clone();
                    iitem.Close();
                    itemList.Add(iitem);
                }

                itemList[i].SetIdx(i);
            }

            // The jump-to-first and jump-to-last buttons are shown only on iPhone builds.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                firstBtn.gameObject.SetActive(true);
                finalBtn.gameObject.SetActive(true);
            }
            else
            {
                firstBtn.gameObject.SetActive(false);
                finalBtn.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// pagenum is set before ShowServers because ShowServers slices by it; UpdatePage then
        /// refreshes the page text.
        /// </summary>
        void FirstPage()
        {
            page.pagenum = 1;
            ShowServers();
            page.UpdatePage(page.pagenum, page.pagecount);
        }

        void FinalPage()
        {
            page.pagenum = page.pagecount;
            ShowServers();
            page.UpdatePage(page.pagenum, page.pagecount);
        }

        /// <summary>
        /// The list is drawn before the COMPLETE listener is added, so an update that arrives later
        /// redraws over the initial list.
        /// </summary>
        protected override void OnLive()
        {
            InitShow();
            Proxies.servers.AddEventListener(Event.COMPLETE, UpdateList);
            SetVisible(true);
        }

        private void InitShow()
        {
            servers = Proxies.servers.List();

            // When no checker results exist yet, one checker is built per configured server (the
            // test entries are not included), indexed by position and given status 12.
            if (servers == null)
            {
                datas = new List<service.http.msg.ServerItem>(Proxies.conf.versionData.datas);

                
                int len = datas.Count;

                servers = new List<ServerUserChecker>(len);

                for (int i = 0; i < len; i++)
                {
                    var item = datas[i];
                    var ss = new ServerUserChecker(i, null, item, Proxies.conf.plat.name);
                    ss.status = 12;

                    servers.Add(ss);
                }
            }


            // The lambda's parameters are swapped, so this sorts by server.idx descending: idx 3,
            // 9, 5 becomes 9, 5, 3.
            servers.Sort((y, x) => x.server.idx.CompareTo(y.server.idx));


            // The page count rounds up: 31 displayed entries make ceil(31 / 15) = 3 pages.
            page.UpdatePage(1, (int) Mathf.Ceil(DisplayCount()*1f/PAGE_COUNT));
            ShowServers();
        }

        /// <summary>
        /// Counts the entries ShowServers will lay out, padding included. On the padded platform,
        /// 17 tab-0 servers and 4 others give (17 + 14) / 15 * 15 = 30, plus 4, for 34.
        /// </summary>
        private int DisplayCount()
        {
            if (sea.Config.plat != Plat.wifiGoogleCht.name)
                return servers.Count;
            int oddCount = servers.Where(s => s.server.tab == 0).Count();
            return (oddCount + PAGE_COUNT - 1) / PAGE_COUNT * PAGE_COUNT + servers.Count - oddCount;
        }

        /// <summary>
        /// Each click on btnEnter raises the counter i. The fifth click reveals the input field,
        /// and any click while the field holds a fixed text calls ShowTest.
        /// </summary>
        void ClickEnter()
        {
            i++;
            if (i == 5)
                input.gameObject.SetActive(true);
            if (input.textComponent.text == "lzz")
                ShowTest();

        }


        void ShowTest()
        {
            // The test entries are appended to the config's own server array, and the current
            // registration is passed to CheckUser again before the panel closes.
            Proxies.conf.versionData.datas = Proxies.conf.versionData.datas.Concat(Proxies.conf.versionData.test).ToArray();
            Proxies.servers.CheckUser(Proxies.servers.currReg);

            Close();
        }

        protected override void OnDead()
        {
            Proxies.servers.RemoveEventListener(Event.COMPLETE, UpdateList);
        }

        /// <summary>
        /// Same descending sort as InitShow; the page number is kept, so the current page redraws
        /// with the fresh data.
        /// </summary>
        private void UpdateList(Event e)
        {
            UnityEngine.Debug.Log("UpdateList");
            servers = Proxies.servers.List();
            servers.Sort((y, x) => x.server.idx.CompareTo(y.server.idx));
           
            ShowServers();
        }

        /// <summary>
        /// Prev and Next only move pagenum by one; the redraw and the page text follow in the same
        /// order as in FirstPage.
        /// </summary>
        private void PrevHandler()
        {
            page.pagenum--;
            ShowServers();
            page.UpdatePage(page.pagenum, page.pagecount);
        }

        private void NextHandler()
        {
            page.pagenum++;
            ShowServers();
            page.UpdatePage(page.pagenum,page.pagecount);
        }

        private List<service.http.msg.ServerItem> datas;
        private InputField input;
        private int i;

        private LinkText linkTxt;
        private Button firstBtn;
        private Button finalBtn;

        /// <summary>
        /// Takes the slice for the current page and clones row 0 when the slice holds more entries
        /// than there are rows. It then shows one entry per row and closes every row past the end
        /// of the slice.
        /// </summary>
        private void ShowServers()
        {
            //按照功能分
            if (sea.Config.plat == Plat.wifiGoogleCht.name)
            {
                //旧版
                List<ServerUserChecker> odd = new List<ServerUserChecker>();
                //新版
                List<ServerUserChecker> idd = new List<ServerUserChecker>();

                //繁体输出
                List<ServerUserChecker> oall = new List<ServerUserChecker>();

                foreach (var VARIABLE in servers)
                {
                    if (VARIABLE.server.tab == 0)
                    {
                        odd.Add(VARIABLE);
                    }
                    else
                    {
                        idd.Add(VARIABLE);
                    }
                }


                foreach (var VARIABLE in odd)
                {
                    oall.Add(VARIABLE);
                }

                // Pads the tab-0 group to a multiple of 15. With 17 such servers, (15 - 2) % 15 =
                // 13 blanks are added, so the other servers start at entry 30, the top of page 3.
                // With 15 servers no blanks are added.
                int lalter = (15 - (odd.Count % 15)) % 15;
                for (int i = 0; i < lalter; i++)
                {
                    // A blank checker with an empty server item, used only to fill the gap.
                    oall.Add(new ServerUserChecker(0, null, new service.http.msg.ServerItem(), null));
                }

                foreach (var VARIABLE in idd)
                {
                    oall.Add(VARIABLE);
                }


                // Page 2 starts at entry (2 - 1) * 15 = 15.
                var rangeList = ObjectUtils.GetRangeList(oall, (page.pagenum - 1) * PAGE_COUNT, PAGE_COUNT);
                ServerListItem item = itemList[0];

                for (int i = itemList.Count; i < rangeList.Count; i++)
                {
                    var itemU = item.Clone();
                    itemU.SetIdx(i);
                    itemList.Add(itemU);
                }

                for (int i = 0; i < itemList.Count; i++)
                {
                    var c = itemList[i];

                    if (rangeList.Count > i)
                    {
                        c.Show(rangeList[i]);
                    }
                    else
                        c.Close();
                }
            }
            else
            {
                var rangeList = ObjectUtils.GetRangeList(servers, (page.pagenum - 1) * PAGE_COUNT, PAGE_COUNT);
                ServerListItem item = itemList[0];

                for (int i = itemList.Count; i < rangeList.Count; i++)
                {
                    var itemU = item.Clone();
                    itemU.SetIdx(i);
                    itemList.Add(itemU);
                }

                for (int i = 0; i < itemList.Count; i++)
                {
                    var c = itemList[i];

                    if (rangeList.Count > i)
                    {
                        c.Show(rangeList[i]);
                    }
                    else
                        c.Close();
                }
            }
        }

        /// <summary>
        /// Passes the row's server to the callback given to Show, then closes the panel.
        /// </summary>
        void ClickHandler(ServerListItem item)
        {
            setServer.Invoke(item.server);
            Close();
        }
    }
}
