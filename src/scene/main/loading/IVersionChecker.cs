/*
 * Fetches the server list and version data from URLData.ServerListHost and decides whether the
 * player may continue. The downloaded JSON is parsed and stored on managers.Proxies.conf, with its
 * server entries split into real and test lists. The hard-coded local version is then compared
 * with the server's version through RvVersion. A non-zero status shows a blocking notice, and its
 * confirm callback resets the status to 0 and re-runs the check. A newer server version, where the
 * platform allows the alert, forces an update-or-quit dialog. In every other case the done
 * callback passed to the constructor fires.
 */
using framework;
using framework.log;
using framework.service;
using framwork.cc;
using System.Text.RegularExpressions;
using utils.loader;
using com.jallevia.events;
using messages;
using managers;
using confirm;
using messages.down;
using component;
using uihandler;
using UnityEngine;
using System;
using service.http.msg;
using System.Collections.Generic;
using Event = com.jallevia.events.Event;

namespace scene.main.loading
{
    public class VersionChecker
    {
        private Loader www;
        public VersionData versionData;
        private Action done;

        public VersionChecker(Action done)
        {
            this.done = done;
            // Creating the Loader starts the request; COMPLETE is then handled by GetServerDone.
            www = new Loader(URLData.ServerListHost, null);
            Log.C(string.Format("本地版本{0} code {1}", "1.4.1", 2090));
            Log.C("获取版本号" + URLData.ServerListHost);
            www.AddEventListener(Event.COMPLETE, GetServerDone);
        }
        
        private void GetServerDone(Event e)
        {
            www.RemoveEventListener(Event.COMPLETE, GetServerDone);
            // The shared config holds this same object, so the array replacements below are also
            // visible through versionData.
            versionData = JsonUtility.FromJson<VersionData>(www.www.downloadHandler.text);            
            managers.Proxies.conf.versionData = versionData;
            var realList = new List<ServerItem>();
            var testList = new List<ServerItem>();
            for(int i=0;i< versionData.datas.Length;i++)
            {
                var item = versionData.datas[i];
                // idx keeps each entry's position in the downloaded array before it is split into
                // two lists.
                item.idx = i;
                if (item.test == 1)
                {
                    testList.Add(item);
                }
                else
                {
                    realList.Add(item);
                }
            }
            // Reverses the real servers so the last downloaded entry comes first. For example,
            // servers A, B, C become C, B, A.
            realList.Reverse();
            managers.Proxies.conf.versionData.datas = realList.ToArray();
            managers.Proxies.conf.versionData.test = testList.ToArray();            
            Log.C(string.Format("最新版本{0}", versionData.version));            
            LoginVersion(versionData);
            managers.Proxies.point.Record(2);//版本号加载完毕            
        }

        private void LoginVersion(VersionData versionData)
        {
            if (versionData.status == 0)
            {
                var rv0 = new RvVersion("1.4.1");
                var rv1 = new RvVersion(versionData.version);
                // A newer server version only forces an update when the platform's UseAlertUpdate
                // returns true. Otherwise an outdated client still continues through done.
                if (rv1.version > rv0.version && managers.Proxies.plat.UseAlertUpdate())
                {                    
                    UpdateVersion();
                }
                else
                {
                    done();
                }
            }
            else
            {                
                // MustEnter is the confirm callback, so the dialog keeps the flow paused until the
                // player acknowledges it.
                confirm.AlertConfirmBig.Show(versionData.text, versionData.content, MustEnter);
            }
        }

        private void MustEnter()
        {
            // Setting status to 0 makes the re-run of LoginVersion skip this dialog and go on to
            // the version comparison.
            managers.Proxies.conf.versionData.status = 0;
            LoginVersion(managers.Proxies.conf.versionData);
        }

        private void UpdateVersion()
        {
            string intro = string.Format(C.c("发现新版本{0},必须重新下载游戏才能进入"), versionData.version);
            Alert.Show(intro, GoToUpdate, Quit, C.c("更新"), C.c("前往"), null, framework.gui.MonoWapper.LayerDistance.Lv10);
        }

        private void GoToUpdate()
        {
            managers.Proxies.plat.LinkToApp();
            // Quits after opening the app link, so an outdated client never continues.
            Quit();
        }

        private void Quit()
        {
            exitgame.ExitGame.QuitGame();
        }
    }

    /// <summary>
    /// Turns a dotted version string into one comparable integer.
    /// </summary>
    class RvVersion
    {
        public int big=0;
        public int mid=0;
        public int sub=0;
        public int version=0;

        internal RvVersion(string v)
        {
            string[] strs = Regex.Split(v, "[.]");
            if (strs.Length > 0)
                big = int.Parse(strs[0]);
            if (strs.Length > 1)
                mid = int.Parse(strs[1]);
            if (strs.Length > 2)
                sub = int.Parse(strs[2]);
            // Packs the parts as big*1000000 + mid*1000 + sub. For example, "1.4.1" gives 1004001
            // and "1.10.0" gives 1010000, so 1.10.0 compares as newer. Missing parts stay 0, and a
            // part that is not a number makes int.Parse throw.
            version = big * 1000000 + mid * 1000 + sub;
        }
    }
}
