/*
 * Sets up the shared runtime at startup and keeps it in static fields. Init chooses the platform
 * config: on iPhone and in the Windows editor it uses a saved last-platform file if Config.plat
 * still contains that platform, and otherwise it uses Config.plat. Init then finds the persistent
 * "core", "uiCanvas" and "aniCanvas" objects and attaches one MonoEventObject under core/frame,
 * which drives Update, quit handling, XLater and Delay. The connection's fetch callbacks lead to
 * FetchBegin and FetchDone, which show the waiting overlay only when useWaiting is set.
 * InitLogicUI reads uiCanvas, so it must run after Init; its first call attaches the dialog, chat
 * and main UI components, and later calls only reawaken chat and main UI.
 */
using System;
using System.Collections.Generic;
using System.IO;
using service;
using framework.gui.events;
using framework.gui;
using framework.utils;
using framework;
using Event = com.jallevia.events.Event;
using managers;
using managers.vo;
using UnityEngine;
using framework.coreui;
using framework.mvc;
using framework.gui.canvas;
using framework.service;
using managers.data;
using managers.events;
using chat;
using mainui;
using framework.debug;
using sea;

namespace framework
{
    public class Core
    {
        /// <summary>
        /// Wraps the "aniCanvas" object; the waiting overlay is found under it in Init.
        /// </summary>
        public static MyCanvas aniCanvas;
        /// <summary>
        /// Parent of the dialog, chat and mainui containers; MyCanvas.Get1080PSacleSize reads its
        /// scaleFactor, so it must be set before any dialog click is handled.
        /// </summary>
        public static MyCanvas uiCanvas;
        /// <summary>
        /// Used by MyCanvas.Get1080PSacleSize to project UI positions to screen points.
        /// </summary>
        public static Camera uiCamera;
        /// <summary>
        /// Created in Init over mono and null until then, so CallLater works only after Init.
        /// </summary>
        private static XLater xLater;
        public static Delay delay;
        private static WaitingCore waitingCore;
        /// <summary>
        /// Null until the first InitLogicUI; Update checks it for null, but DialogBtn calls it
        /// directly.
        /// </summary>
        public static DialogCore dialog;
        /// <summary>
        /// Set by the first InitLogicUI so that later calls reawaken chat and main UI instead of
        /// adding their components again.
        /// </summary>
        private static bool isInitLogic;
        private static Chat chat;

        public static void Init()
        {
            // Logs the debug flag and the device language next to the three Chinese SystemLanguage
            // values so they can be compared in the log.
            Debug.Log("useDebug:" + useDebug);
            Debug.Log("systemLanguage:" + Application.systemLanguage);
            Debug.Log("ChineseTraditional:" + SystemLanguage.ChineseTraditional);
            Debug.Log("Chinese:" + SystemLanguage.Chinese);
            Debug.Log("ChineseSimplified:" + SystemLanguage.ChineseSimplified);
            //==============================
            ServerLastVo vo = null;
            // The saved platform is read only on iPhone and in the Windows editor; every other
            // platform takes Config.plat below.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WindowsEditor)
            {
                vo = XFile.GetProtubfFile<ServerLastVo>(Path.Combine(Application.persistentDataPath, URLData.lastplat));
                if (vo != null)
                {
                    // A saved platform that Config.plat does not contain is dropped, so the
                    // configured one is used instead.
                    if (!Config.plat.Contains(vo.plat))
                    {
                        vo = null;
                    }
                }
            }
            //==============================
            if (vo == null)
            {
                Proxies.conf.plat = managers.plat.Plat.GetPlatByName(Config.plat);
            }
            else
            {
                Proxies.conf.plat = managers.plat.Plat.GetPlatByName(vo.plat);
            }
            URLData.Init();
            Debug.Log("===========");
            Debug.Log("channel:" + Proxies.plugin.GetChannel());
            //==============================
            GameObject core_v = GameObject.Find("core");
            // Keeps the core object in the static gameObject field; the next line keeps it alive
            // across scene loads.
            gameObject = core_v.gameObject;
            GameObject.DontDestroyOnLoad(core_v);
            //==============================
            GameObject v = GameObject.Find("uiCanvas");
            uiCanvas = new MyCanvas(v.gameObject);
            GameObject.DontDestroyOnLoad(v);

            v = GameObject.Find("aniCanvas");
            aniCanvas = new MyCanvas(v.gameObject);
            GameObject.DontDestroyOnLoad(v);
            //==============================
            GameObject frame_v = core_v.transform.Find("frame").gameObject;
            // This single component supplies the frame and quit events that Update, Quit, XLater
            // and Delay all rely on, so it must exist before those are created.
            mono = frame_v.AddComponent<MonoEventObject>();

            // The connection gets two callbacks that forward to FetchBegin and FetchDone, which
            // control the waiting overlay.
            Model.conn = new Connection(core_v, () =>
            {
                FetchBegin();
            }, () =>
            {
                FetchDone();
            });

            xLater = new XLater(mono);
            mono.AddEventListener(MonoEvent.UPDATE, Update);
            delay = new Delay(mono);
            //==============================
            uiCamera = core_v.transform.Find("uiCamera").GetComponent<Camera>();
            // The waiting component is attached to aniCanvas/waiting and activated at once;
            // IsWaiting reads its flags directly.
            waitingCore = aniCanvas.transform.Find("waiting").gameObject.AddComponent<WaitingCore>();
            waitingCore.gameObject.SetActive(true);
            //==============================
            mono.AddEventListener(MonoEvent.APPLICATION_QUIT, Quit);
            //==============================
            uihandler.Tips.Init();
            //***********
            uiCanvas.transform.Find("dialog").gameObject.SetActive(false);
            // Like dialog just above, chat and mainui start hidden; InitLogicUI attaches their
            // components and reactivates chat.
            uiCanvas.transform.Find("chat").gameObject.SetActive(false);
            uiCanvas.transform.Find("mainui").gameObject.SetActive(false);
        }

        private static void Quit(Event e)
        {
        }

        /// <summary>
        /// Runs every frame through mono. While any key or mouse button is held it calls ClickRoot.
        /// On Escape it closes the topmost live panel when allowed, and otherwise shows the exit
        /// prompt.
        /// </summary>
        private static void Update(Event e)
        {
            if (Input.anyKey)
            {
                Proxies.player.ClickRoot();
            }
            ///==============================
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // Panels close on Escape only when no dialog step is showing or the step is mode
                // 1; before InitLogicUI dialog is null, and Escape goes straight to the exit
                // prompt.
                if (dialog != null && dialog.IsDialogCanTouch())
                {
                    List<Panel> list = Panel.GetLivePanels();
                    if (list.Count > 0)
                    {
                        // The parameters are named (y, x), so comparing x to y sorts by panelLv in
                        // descending order; levels 2, 5, 3 become 5, 3, 2 and level 5 is closed.
                        list.Sort((Panel y, Panel x) =>
                        {
                            return x.panelLv.CompareTo(y.panelLv);
                        });
                        Panel.CloseLv(list[0].panelLv);
                        // Returning here keeps the exit prompt from also appearing after a panel
                        // is closed.
                        return;
                    }
                }
                exitgame.ExitGame.ShowExit();
            }
        }

        public static void InitLogicUI()
        {
            if (isInitLogic)
            {
                chat.ReAwake();
                mainUI.ReAwake();
                return;
            }
            isInitLogic = true;
            //==============================
            dialog = uiCanvas.transform.Find("dialog").gameObject.AddComponent<DialogCore>();
            chat = uiCanvas.transform.Find("chat").gameObject.AddComponent<Chat>();
            chat.gameObject.SetActive(true);
            //==============================
            mainUI = uiCanvas.transform.Find("mainui").gameObject.AddComponent<MainUI>();
        }

        public static MonoEventObject mono = null;
        public static GameObject gameObject;
        /// <summary>
        /// Off by default, so fetch callbacks and ShowWait do nothing until it is set to true.
        /// </summary>
        public static bool useWaiting = false;


        public static void FetchBegin()
        {
            Debug.Log("FetchBegin");
            if (useWaiting)
            {
                waitingCore.Begin();
            }
        }

        public static void FetchDone()
        {
            Debug.Log("FetchDone");
            if (useWaiting)
            {
                waitingCore.Done();
            }
        }

        public static void ShowWait(int second)
        {
            if (useWaiting)
            {
                waitingCore.Show(second);
            }
        }

        /// <summary>
        /// Reports the overlay state whether or not useWaiting is set; it needs Init to have
        /// created waitingCore.
        /// </summary>
        public static bool IsWaiting()
        {
            return waitingCore.isFetch || waitingCore.isShow;
        }

        private static MainUI mainUI;
        /// <summary>
        /// Logged at the start of Init; nothing in this class assigns it.
        /// </summary>
        public static bool useDebug;

        /// <summary>
        /// Writes the chosen platform name to the same file Init reads, so the next launch on
        /// iPhone or in the editor reuses it while Config.plat still contains it.
        /// </summary>
        public static void SaveLastPlat()
        {
            string lastfile = Path.Combine(Application.persistentDataPath, URLData.lastplat);
            ServerLastVo vo = new ServerLastVo();
            vo.plat = Proxies.conf.plat.name;
            XFile.SaveProtubfFile(lastfile, vo);
        }

        /// <summary>
        /// Defers func through xLater, which runs on mono; DialogCore uses it to re-aim the dialog
        /// arrow.
        /// </summary>
        public static void CallLater(Action func)
        {
            xLater.CallLater(func);
        }
    }
}
