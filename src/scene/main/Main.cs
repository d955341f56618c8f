/*
 * Drives the startup sequence that leads to the Signin scene. Awake initialises the core systems
 * and the shared loading UI, then waits for the loader's INIT_START event. After that a version
 * check runs, then a resource check. If the resource check finds files to download, the loader's
 * MAIN_LOADED event gates the next step. Otherwise control goes straight on to CheckSignin. Each
 * event handler detaches itself before acting, so every step runs at most once per listener
 * registration.
 */
using framwork.cc;
using framework;
using framework.log;
using framework.service;
using scene.main.create;
using scene.main.loading;
using service.http.msg;
using UnityEngine;
using Event = com.jallevia.events.Event;

namespace scene.main
{
    public class Main : MonoBehaviour
    {
        private ResChecker resChecker;

        public ServerItem serverItem;

        private MainLoading loader;

        void Awake()
        {
            // Core is initialised first because the calls after it, such as MainLoading.Init and
            // the managers.Proxies lookups, run against state it sets up.
            Core.Init();
            Debug.Log(URLData.Client);
            Debug.Log(Application.identifier);
            Screen.sleepTimeout = SleepTimeout.NeverSleep;            
            // C must be initialised before any C.c text lookup, and CheckVersion and ResCheckDone
            // both use C.c.
            C.Init();
            loader = MainLoading.Init();
            // Nothing else starts here; the chain continues only once the loader dispatches
            // INIT_START.
            loader.AddEventListener(LoadingEvent.INIT_START, CheckVersion);            
        }

        private void CheckVersion(Event e)
        {
            loader.RemoveEventListener(LoadingEvent.INIT_START, CheckVersion);
            managers.Proxies.point.Record(1);
            loader.ShowTips(C.c("正在连接服务器..."));
            loader.ShowIntro();
            // The checker starts its request in its constructor and calls CheckRes when the
            // version step completes, so no reference to it is kept.
            new VersionChecker(CheckRes);
            GL.Clear(true, true, Color.black);
        }

        private void CheckRes()
        {
            // Kept in a field because ResCheckDone reads its loadList once the callback fires.
            resChecker = new ResChecker(ResCheckDone);            
        }
        
        private void ResCheckDone()
        {
            Log.C("检查资源完成");            
            loader.ShowTips(C.c("正在检查资源..."));
            // A non-empty loadList means some server files are missing locally, so they are
            // downloaded before sign-in can start.
            if (resChecker.loadList.Count > 0)
            {
                Log.C("需要更新");
                foreach(var item in resChecker.loadList)
                {
                    Log.C(item.res);
                }
                Log.C("=============");
                loader.ShowLoading(resChecker.loadList);
                loader.AddEventListener(LoadingEvent.MAIN_LOADED, MainResLoaded);
            }
            else
            {
                Log.C("不需要更新");
                CheckSignin();
            }            
        }

        private void MainResLoaded(Event e)
        {
            loader.RemoveEventListener(LoadingEvent.MAIN_LOADED, MainResLoaded);
            Log.C("资源下载完成");
            CheckSignin();
        }

        #region after loading
        private void CheckSignin()
        {
            Log.C("检查账户");
            // The loader is hidden after ProcessData and before the Signin scene loads; Signin
            // later re-activates the loader for login.
            loader.ProcessData();
            loader.gameObject.SetActive(false);
            managers.Proxies.scene.LoadScene("Signin");            
        }
        #endregion
    }
}
