/*
 * Singleton loading screen. Init creates it once, and InitStart dispatches INIT_START. ShowLoading
 * gives the bundle list to MainLoadingPM and shows an alert with the download size. Confirming
 * starts the download, cancelling quits the game, progress events update the text, and completion
 * dispatches MAIN_LOADED. ShowLogin runs LoginPM, shows its step texts, and when login is done
 * dispatches LOGIN_DONE, destroys the screen and clears the singleton.
 */
using exitgame;
using framework;
using framework.gui;
using framework.log;
using framwork.cc;
using managers;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using utils.loader;
using com.jallevia.events;
using utils;
using framework.utils;

namespace scene.main.loading
{
    public class MainLoading : UIWapper
    {
        private static MainLoading _instance;
        private MainLoadingPM pm;
        private LoginPM loginPm;

        public List<AbItem> loadList;
        Text progressText;
        RectTransform blackBack;

        /// <summary>
        /// Ids of the loading pictures; ShowIntro picks one at random.
        /// </summary>
        readonly int[] idList = new int[] { 8, 10, 13, 14, 15 };

        public MainLoading()
        {

        }

        public static MainLoading Init()
        {
            if (_instance == null)
            {
                // Only the first call creates the screen. Later calls return the same one until
                // LoginDone clears _instance.
                _instance = UIWapper.InitUI<MainLoading>("module/MainLoading", framework.Core.uiCanvas, MonoWapper.LayerDistance.Lv1);
            }
            return _instance;
        }

        private void Awake()
        {
            pm = new MainLoadingPM();
            progressText = GetChild<Text>("txt");
            blackBack = GetChild<RectTransform>("blackback");
            GetChild<Text>("versionTxt").text = "1.4.1(" + 2090 + ")";
        }

        protected override void InitStart()
        {
            DispatchEvent(LoadingEvent.INIT_START);
        }

        private void Update()
        {
            // Each frame, the black backing is resized to match the UI canvas.
            blackBack.sizeDelta = framework.Core.uiCanvas.gameObject.GetComponent<RectTransform>().sizeDelta.Clone();
        }

        public void ShowIntro()
        {
            // The picture and its text sprite share one id; for example, id 13 loads loadPic_13
            // and loadTxt_13.
            var index = idList[XMath.GetRandom(0, idList.Length)];
            this.GetChild<Image>("imgPic").sprite = Proxies.res.LoadSprite("View/Loading/loadPic_" + index);
            this.GetChild<Image>("imgTxt").sprite = Proxies.lang.GetSprite("4","loadTxt_" + index);

            var img = this.GetChild<Image>("platPic");

            var isPlat = false;
            // The platform image is optional and is shown only when Resources has "plat/loading".
            var tex = Resources.Load("plat/loading") as Texture2D;
            if (tex != null)
            {
                var rect = new Rect(0, 0, tex.width, tex.height);
                // Pivot (0, 1) is the sprite's top-left corner.
                var sprite = Sprite.Create(tex, rect, new Vector2(0f, 1f));
                img.sprite = sprite;
                isPlat = true;
            }
            img.gameObject.SetActive(isPlat);
        }

        public void ShowLoading(List<AbItem> list)
        {
            loadList = list;
            // InitLoading fills totalBytes, which is read below, so it has to run first.
            pm.InitLoading(loadList);
            pm.AddEventListener(com.jallevia.events.Event.COMPLETE, Loaded);
            pm.AddEventListener(LoadingEvent.PROGRESS, ProgressHandler);

            ShowIntro();
            gameObject.SetActive(true);

            var ssb = pm.totalBytes;
            string str;

            // Only sizes above 1 MiB show as MB; for example, 3,145,728 bytes shows "3.0MB".
            // Smaller sizes round up to KB, so 500,000 bytes gives 488.28, shown as 489KB.
            if (ssb > (1024 * 1024))
            {
                str = (ssb / 1024 / 1024).ToString("0.0") + "MB";
            }
            else
            {
                str = Mathf.Ceil(ssb / 1024) + "KB";
            }

            string txt = string.Format(framwork.cc.C.c("资源包大小:{0}"),str);
            // Confirming starts pm.Begin, and cancelling calls Exit.
            Alert.Show(txt, pm.Begin, Exit, framwork.cc.C.c("发现更新"), framwork.cc.C.c("更新"),null,MonoWapper.LayerDistance.Lv1);
            ShowTips(string.Format(framwork.cc.C.c("正在加载资源包{0}"), "0%"));
        }


        public void ShowTips(string str)
        {
            progressText.text = str;
        }

        public void ProcessData()
        {
            pm.ProcessData();
        }

        private void Exit()
        {
            ExitGame.QuitGame();
        }

        private void ProgressHandler(com.jallevia.events.Event e)
        {
            LoadingEvent evt = e as LoadingEvent;
            // For example, a progress of 0.456 shows as 46%.
            var str = Mathf.Round(evt.progress * 100) + "%";
            ShowTips(string.Format(framwork.cc.C.c("正在加载资源包{0}"), str));
        }

        private void Loaded(com.jallevia.events.Event e)
        {
            pm.RemoveEventListener(com.jallevia.events.Event.COMPLETE, Loaded);
            DispatchEvent(LoadingEvent.MAIN_LOADED);
        }

        //登录
        public void ShowLogin()
        {
            loginPm = new LoginPM();
            loginPm.AddEventListener(LoginEvent.LOGIN_STEP, LoginStep);
            loginPm.AddEventListener(com.jallevia.events.Event.COMPLETE, LoginDone);
            loginPm.Login();
            ShowIntro();
            gameObject.SetActive(true);
        }

        private void LoginStep(com.jallevia.events.Event e)
        {
            progressText.text = (e as LoginEvent).intro;
        }

        private void LoginDone(com.jallevia.events.Event e)
        {
            // Listeners are removed before Clear destroys the login helper object.
            loginPm.RemoveAllListener();
            loginPm.Clear();
            DispatchEvent(LoadingEvent.LOGIN_DONE);
            GameObject.Destroy(this.gameObject);
            // Clearing _instance makes the next Init build a new screen.
            _instance = null;
        }
    }
}
