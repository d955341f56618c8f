/*
 * Holds the sign-in flow: a login panel, the SigninModel that owns the player's saved registration
 * and chosen server, and the buttons for sign-in plugins. SigninModel.Init reads the saved
 * registration list. If a registration exists, the servers proxy is asked to check it and
 * ServerCheckDone picks the server with the latest ts; otherwise the first configured server is
 * selected. Guest, forced, password, plugin and new-account logins all fill reg, after which
 * SaveReg writes it to disk and ShowReg starts the server check again. Reg then sends the login
 * request to the selected server, and RegDone copies the result into Proxies.conf and calls the
 * done callback once.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.service;
using framework.utils;
using framwork.cc;
using managers;
using managers.plat;
using service.http.msg;
using uihandler;
using utils;
using Event = com.jallevia.events.Event;
using UnityEngine;
using UnityEngine.UI;

namespace scene.main.signin
{
    public class SigninLoginUI : UIItem
    {
        private Text tipsTxt;
        private InputField aTxt;
        private InputField pTxt;
        private SigninModel pm;
        private SigninRegUI regUI;

        /// <summary>
        /// Assigning alertFunc here sends the model's login errors to this panel's tip text and
        /// replaces any earlier receiver.
        /// </summary>
        public SigninLoginUI(Transform transformV, SigninModel pm, SigninRegUI regUI) : base(transformV)
        {
            this.pm = pm;
            this.regUI = regUI;
            pm.alertFunc = AlertStatus;

            GetChild<Button>("bg/closeBtn").onClick.AddListener(Close);

            GetChild<Text>("t0").text = C.c("用户登录");

            new XButton(Find("btn0"), C.c("注册账户"), ClickReg, Find("btn0Txt"));
            new XButton(Find("btn1"), C.c("立即登录"), ClickLogin, Find("btn1Txt"));

            tipsTxt = GetChild<Text>("tipsTxt");

            GetChild<Text>("t1").text = C.c("其他登录方式");

            aTxt = GetChild<InputField>("aTxt");
            pTxt = GetChild<InputField>("pTxt");

            aTxt.placeholder.GetComponent<Text>().text = C.c("帐号");
            pTxt.placeholder.GetComponent<Text>().text = C.c("密码");

            tipsTxt.gameObject.SetActive(false);


            SetPlatBtn(Find("platBtns"), pm);
        }

        /// <summary>
        /// Builds one button per usable sign-in plugin, using the first child of platG as the
        /// template. On Android a plugin whose app is not installed is skipped, and one fixed
        /// plugin name never gets a button. The template is kept only when at least one plugin
        /// remains: with 3 usable plugins it is cloned twice, and with none it is destroyed.
        /// </summary>
        public static void SetPlatBtn(Transform platG, SigninModel pm)
        {
            Transform face = platG.GetChild(0);

            List<GameObject> btns = new List<GameObject>();

            btns.Add(face.gameObject);

            List<string> platPlugins = new List<string>();

            for (int i = 0; i < Proxies.conf.plat.plugins.Length; i++)
            {
                string platPlugin = Proxies.conf.plat.plugins[i];

                if (platPlugin == "微信登录" && !Proxies.plat.weixin.IsAppInstalled() && platPlugin=="应用宝")
                    continue;

                //微信不可安装
                if (Application.platform == RuntimePlatform.Android)
                {
                    if (platPlugin == "微信登录" && !Proxies.plat.weixin.IsAppInstalled())
                        continue;
                    if (platPlugin == "QQ登录" && !Proxies.plat.qq.IsAppInstalled())
                        continue;
                }

                if (platPlugin != "自有服")
                {
                    platPlugins.Add(platPlugin);
                }
            }


            // btns holds only the template here, so this loop runs at most once, and only when no
            // plugin is usable.
            while (btns.Count > platPlugins.Count)
            {
                GameObject clone = btns[btns.Count - 1];
                btns.RemoveAt(btns.Count - 1);
                UnityEngine.Object.Destroy(clone);
            }

            int len = btns.Count;
            for (int i = len; i < platPlugins.Count; i++)
            {
                // Clones are parented beside the template so they share its layout.
                Transform v = UnityEngine.Object.Instantiate(face, face.parent);
                btns.Add(v.gameObject);
            }


            for (int i = 0; i < btns.Count; i++)
            {
                GameObject go = btns[i].gameObject;
                string platPlugin = platPlugins[i];

                // SigninPlatBtn sets the sprite and the click listener, so the object itself need
                // not be kept.
                SigninPlatBtn loginPlat = new SigninPlatBtn(go, platPlugin, pm);
            }
        }


        /// <summary>
        /// Status 2 leads to a confirmation that opens the client URL and quits the game. Other
        /// codes go to the tip text, and a null str is looked up in the error table by status.
        /// </summary>
        public void AlertStatus(int status, string str)
        {
            string logTxt = str ?? Errors.LOGINSELF_ERRORS[status.ToString()];

            if (status == 2)
            {
                AlertConfirm.Show(logTxt, ClickOpen);
            }
            else
            {
                ShowAlert(logTxt);
            }
        }

        void ClickOpen()
        {
            Application.OpenURL(URLData.Client);
            exitgame.ExitGame.QuitGame();
        }

        public new void Close()
        {
            SetActive(false);
        }

        public void Show()
        {
            SetActive(true);
        }

        /// <summary>
        /// On iPhone and in the editors, an account containing "guest" starts a guest registration.
        /// An account containing "/" logs in, without a password, as the text after its first
        /// character: "/abc" logs in as "abc". All other accounts need both fields filled before
        /// LoginSelf is called.
        /// </summary>
        private void ClickLogin()
        {
            string account = aTxt.text;
            string password = pTxt.text;


            if ((Application.platform == RuntimePlatform.IPhonePlayer
                 || Application.platform == RuntimePlatform.WindowsEditor
                 || Application.platform == RuntimePlatform.OSXEditor
                )
            )
            {
                if (account.Contains("guest"))
                {
                    pm.GetTempReg();
                    return;
                }

                if (account.Contains("/"))
                {
                    pm.LoginForce(account.Substring(1));
                    return;
                }
            }


            if (string.IsNullOrEmpty(account))
            {
                ShowAlert(C.c("请输入帐号"));
                return;
            }

            if (string.IsNullOrEmpty(password))
            {
                ShowAlert(C.c("请输入密码"));
                return;
            }

            pm.LoginSelf(account, password);
            // The tip is hidden once the request is sent; a failure shows it again through
            // AlertStatus.
            tipsTxt.gameObject.SetActive(false);
        }

        /// <summary>
        /// Hides this panel and shows the registration panel in its place.
        /// </summary>
        private void ClickReg()
        {
            Close();
            regUI.Show();
        }

        public void ShowAlert(string s)
        {
            tipsTxt.text = s;
            tipsTxt.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Shared by all the sign-in panels. Each panel assigns its own callback to alertFunc or
    /// alertRegFunc, and the model calls it when a request fails.
    /// </summary>
    public class SigninModel
    {
        /// <summary>
        /// Loader for the request in flight. GetRegDone, LoginDone and RegDone read its response,
        /// so only one request is expected at a time.
        /// </summary>
        private utils.loader.Loader www;

        /// <summary>
        /// Registration list stored at rolePath; roleList holds saved registrations newest first,
        /// and dReg holds the current one.
        /// </summary>
        public RegList list;

        /// <summary>
        /// Current registration. When it is null, ShowReg selects the first configured server
        /// instead of checking a user.
        /// </summary>
        public RegVo reg;

        public RegDown result;


        /// <summary>
        /// Selected server. The login methods copy its plat and serverid into reg, so it must be
        /// set before any of them runs.
        /// </summary>
        public ServerItem serverItem;

        public Action<bool> showRegFunc;

        public Action<int, string> alertFunc;

        public Action<int, string> alertRegFunc;

        public Action showServer;

        private string roleOldPath;
        private string rolePath;
        private Action doneFunc;
        private Action<string> serverAlert;

        /// <summary>
        /// Starts the servers proxy and subscribes ServerCheckDone, which stays subscribed until
        /// RegDone succeeds.
        /// </summary>
        public SigninModel(Action<bool> showReg, Action showServer, Action done, Action<string> serverAlert)
        {
            this.showRegFunc = showReg;
            doneFunc = done;
            this.showServer = showServer;
            this.serverAlert = serverAlert;
            // The older single-registration file is read only for migration in CheckRole.
            roleOldPath = Application.persistentDataPath + "//" + URLData.role;
            rolePath = Application.persistentDataPath + "//" + URLData.roleNew;
            Proxies.servers.Init();
            Proxies.servers.AddEventListener(Event.COMPLETE, ServerCheckDone);
        }

        public void Init()
        {
            CheckRole();
        }

        public void SetServer(service.http.msg.ServerItem server, ServerUserChecker checker)
        {
            serverItem = server;
            serverCheck = checker;
            showServer();
            Proxies.conf.serverHost = serverItem.http;
            Proxies.conf.serverPort = serverItem.port;
            Proxies.conf.httpHost = string.Format("http://{0}:{1}", serverItem.http, serverItem.port);
        }

        /// <summary>
        /// When the platform asks for a login every time, saved data is ignored and reg stays null.
        /// Otherwise dReg from the list is used. If there is no list, a registration in the old
        /// file is loaded and SaveReg copies it into the new list file.
        /// </summary>
        private void CheckRole()
        {
            list = XFile.GetProtubfFile<RegList>(rolePath);


            if (Proxies.plat.everytimeLogin())
            {
                list = new RegList();
                reg = null;
            }
            else if (list != null)
            {
                reg = list.dReg;
            }
            else
            {
                list = new RegList();
                reg = XFile.GetProtubfFile<RegVo>(roleOldPath);

                if (reg != null)
                {
                    SaveReg();
                }
            }

            ShowReg();
        }

        /// <summary>
        /// A known registration triggers a server check, whose COMPLETE event reaches
        /// ServerCheckDone. Without one, entry 0 of the configured servers is selected, so that
        /// array must not be empty. The registration view is shown in both cases.
        /// </summary>
        void ShowReg()
        {
            if (reg != null)
            {
                serverAlert(C.c("正在获取服务器..."));
                Proxies.plat.OnLogin(reg.username);
                Proxies.servers.CheckUser(reg);
            }
            else
            {
                SetServer(Proxies.conf.versionData.datas[0], null);
            }

            showRegFunc(true);
        }

        /// <summary>
        /// Picks the checker with the largest ts. The strict comparison keeps the earliest checker
        /// on ties, and an empty list leaves the selection unchanged.
        /// </summary>
        private void ServerCheckDone(Event e)
        {
            List<ServerUserChecker> userList = Proxies.servers.List();

            ServerUserChecker maxTs = null;


            for (int i = 0; i < userList.Count; i++)
            {
                var userCheck = userList[i];
                if (maxTs == null || userCheck.ts > maxTs.ts)
                {
                    maxTs = userCheck;
                }
            }

            if (maxTs != null)
                SetServer(maxTs.server, maxTs);


            UnityEngine.Debug.Log("ServerCheckDone");
        }

        /// <summary>
        /// Requires reg to be set, since its accountPlat is passed to SignOut.
        /// </summary>
        public void Logoff()
        {
            Proxies.plat.SignOut(reg.accountPlat);
            Proxies.servers.currReg = null;
            reg = null;
        }

        /// <summary>
        /// Requests a guest account for the selected server; input is disabled until GetRegDone
        /// re-enables it.
        /// </summary>
        public void GetTempReg()
        {
            reg = new RegVo();
            reg.plat = serverItem.plat;
            reg.serverid = serverItem.serverid;

            reg.accountPlat = "游客";


            string url =
                $"{Proxies.conf.plat.host}/get_account?serverid={serverItem.serverid}";

            url = service.codec.BinaryCodec.ProcessUrl(url, serverItem.serverid);

            framework.log.Log.C("www get_reg");

            www = new utils.loader.Loader(url);
            www.AddEventListener(Event.COMPLETE, GetRegDone);


            framework.utils.TouchUtils.SetInteractive(false);
        }

        private void GetRegDone(Event e)
        {
            framework.utils.TouchUtils.SetInteractive(true);

            framework.log.Log.C("www get_regdone");
            // On status 0 the returned username fills both account and username before saving. Any
            // other status shows the mapped registration error.
            result = JsonUtility.FromJson<RegDown>(www.www.downloadHandler.text);

            if (result.status == 0)
            {
                reg.account = result.username;
                reg.username = result.username;
                Proxies.plat.RegSelfAccount(result.username);

                SaveReg();
                ShowReg();
            }
            else
            {
                Alert.Show(Errors.ReadError(result.status, Errors.REG_ERRORS));
            }
        }

        /// <summary>
        /// Builds a registration straight from the given user name with no request, then saves and
        /// shows it.
        /// </summary>
        public void LoginForce(string user)
        {
            reg = new RegVo();
            reg.plat = serverItem.plat;
            reg.serverid = serverItem.serverid;
            reg.account = user;
            reg.username = user;

            reg.accountPlat = "自由登录";

            SaveReg();
            ShowReg();
        }

        public void LoginSelf(string user, string password)
        {
            reg = new RegVo();
            reg.plat = serverItem.plat;
            reg.serverid = serverItem.serverid;
            reg.account = user;

            // The auth token is the MD5 of the password with a fixed suffix appended; it is sent
            // beside the name and password fields.
            string token = ObjectUtils.MD5(password + "taltenex");

            var form = new WWWForm();
            form.AddField("name", user);
            form.AddField("pwd", password);
            form.AddField("auth", token);

            www = new utils.loader.Loader(URLData.Login, form);
            www.AddEventListener(Event.COMPLETE, LoginDone);

            // The waiting state set here is cleared in LoginDone.
            framework.Core.useWaiting = true;
            framework.Core.FetchBegin();
        }

        private void LoginDone(Event e)
        {
            // The listener is removed first so this loader cannot call back a second time.
            www.RemoveEventListener(Event.COMPLETE, LoginDone);

            framework.Core.FetchDone();
            framework.Core.useWaiting = false;

            SlefLoginDone loginVo = JsonUtility.FromJson<SlefLoginDone>(www.www.downloadHandler.text);


            // On success, username becomes the returned uid and accountPlat the configured
            // platform name. On failure, reg is cleared and alertFunc shows the message for the
            // status.
            if (loginVo.status == 0)
            {
                Proxies.point.Record(4);

                reg.username = loginVo.uid;
                reg.accountPlat = sea.Config.plat;

                SaveReg();
                ShowReg();
            }
            else
            {
                reg = null;
                alertFunc(loginVo.status, null);
            }
        }

        /// <summary>
        /// The guest label is routed to GetTempReg. Any other plugin name goes to the platform
        /// sign-in, whose answer arrives in OnSignIn.
        /// </summary>
        public void LoginPlat(string accountPlat)
        {
            Debug.Log("SignIn:" + accountPlat);
            if (accountPlat == "游客")
            {
                GetTempReg();
                return;
            }

            reg = new RegVo();
            reg.plat = serverItem.plat;
            reg.serverid = serverItem.serverid;

            reg.accountPlat = accountPlat;


            Proxies.plat.SignIn(OnSignIn, accountPlat);
        }

        /// <summary>
        /// Success fills account, username and accountInfo from the plugin result. Failure only
        /// clears reg and shows no message.
        /// </summary>
        private void OnSignIn(SignInVo vo)
        {
            if (vo.status == 0)
            {
                Proxies.point.Record(4);
                Debug.Log("SigninModel.OnSignIn");
                reg.account = vo.nickname;
                reg.username = vo.openid;
                reg.accountInfo = vo.accountInfo;
                SaveReg();
                ShowReg();
            }
            else
            {
                reg = null;
            }
        }

        /// <summary>
        /// Sends the login request for reg to the selected server, so reg must be set because its
        /// fields fill the query. is_guest is 1 only for the guest label, and the query key for
        /// accountInfo comes from the platform config.
        /// </summary>
        public void Reg()
        {
            if (serverItem == null)
            {
                Alert.ShowNotice(C.c("请选择服务器"));
                return;
            }

            framework.Core.FetchBegin();

            PlatVo platData = Proxies.conf.plat;


            string url =
                $"{Proxies.conf.httpHost}/login?plat={serverItem.plat}&username={reg.username}&serverid={serverItem.serverid}"
                + $"&is_guest={(reg.accountPlat == "游客" ? "1" : "0")}"
                + $"&channel={Proxies.plugin.GetChannel()}&imei={Proxies.plugin.IMEI()}"
                + $"&{platData.regkey}={reg.accountInfo}&ads_info={Proxies.plugin.AdsInfo()}&device={Proxies.plugin.DeviceInfo()}";

            framework.log.Log.C("www reg");
            // The URL is passed through ProcessUrl with the user name before the request is made.
            url = service.codec.BinaryCodec.ProcessUrl(url, reg.username);

            www = new utils.loader.Loader(url);

            Proxies.point.Record(5);

            www.AddEventListener(Event.COMPLETE, RegDone);
        }

        /// <summary>
        /// doneFunc is null after the first success, so a later completion returns at once.
        /// </summary>
        private void RegDone(Event e)
        {
            if (doneFunc == null)
                return;

            framework.Core.FetchDone();


            framework.log.Log.C("www regdone");
            result = JsonUtility.FromJson<RegDown>(www.www.downloadHandler.text);

            if (result.status == 0)
            {
                Proxies.conf.accountPlat = reg.accountPlat;
                Proxies.conf.account = reg.account;
                Proxies.conf.username = reg.username;
                Proxies.conf.serverPlat = serverItem.plat;
                Proxies.conf.serverid = serverItem.serverid;
                Proxies.conf.servername = serverItem.servername;

                // The role id and hash code are copied only when the response names a role.
                if (result.role_name != string.Empty)
                {
                    Proxies.conf.roleid = result.roleid;
                    Proxies.conf.hashcode = result.hashcode;
                }

                // doneFunc is cleared after it runs, so the success path runs once.
                // ServerCheckDone is unsubscribed so that later server checks no longer change the
                // selected server.
                doneFunc();
                doneFunc = null;
                Proxies.servers.RemoveEventListener(Event.COMPLETE, ServerCheckDone);
            }
            else
            {
                Alert.Show(Errors.ReadError(result.status, Errors.REG_ERRORS));
            }
        }

        /// <summary>
        /// Creates the account through SigninSelfModel. The result arrives in RegAccountDone, which
        /// sends failures to alertRegFunc rather than alertFunc.
        /// </summary>
        public void RegAccount(string user, string password)
        {
            reg = new RegVo();
            reg.plat = serverItem.plat;
            reg.serverid = serverItem.serverid;
            reg.account = user;
            reg.accountPlat = sea.Config.plat;

            new SigninSelfModel().SignSelf(user, password, RegAccountDone);
        }

        private void RegAccountDone(service.http.msg.SlefLoginDone loginVo)
        {
            if (loginVo.status == 0)
            {
                Proxies.point.Record(4);
                reg.username = loginVo.uid;
                Proxies.plat.RegSelfAccount(reg.username);
                SaveReg();
                ShowReg();
            }
            else
            {
                alertRegFunc(loginVo.status, null);
            }
        }

        /// <summary>
        /// The new registration is inserted at the front of roleList. dReg is overwritten, even
        /// with null, before the list is written to rolePath.
        /// </summary>
        private void SaveReg()
        {
            if (reg != null)
            {
                list.roleList.Insert(0, reg);
            }

            list.dReg = reg;
            XFile.SaveProtubfFile(rolePath, list);
        }

        public ServerUserChecker serverCheck;
    }

    /// <summary>
    /// Binds one sign-in button to a plugin name: it sets the button's sprite and routes clicks to
    /// SigninModel.LoginPlat.
    /// </summary>
    public class SigninPlatBtn
    {
        private SigninModel pm;

        private string platPlugin;

        public SigninPlatBtn(GameObject obj, string platPlugin, SigninModel pm)
        {
            string spriteName = string.Empty;

            this.platPlugin = platPlugin;

            this.pm = pm;
            // Each known plugin name picks a sprite suffix; an unknown name leaves the suffix
            // empty.
            switch (platPlugin)
            {
                case "QQ登录":
                    spriteName = "3";
                    break;
                case "微信登录":
                    spriteName = "0";
                    break;
                case "facebook":
                    spriteName = "2";
                    break;
                case "谷歌":
                    spriteName = "4";
                    break;
                case "苹果":
                    spriteName = "5";
                    break;
                case "wifikey登录":
                    spriteName = "8";
                    break;
                case "游客":
                    spriteName = "7";
                    break;
            }

            Image img = obj.GetComponent<Image>();
            img.sprite = Proxies.res.LoadSprite("UI/支付平台", "支付平台_" + spriteName);
            // Resizes the image to the sprite that was just loaded.
            img.SetNativeSize();
            img.GetComponent<Button>().onClick.AddListener(ClickHandler);
        }

        private void ClickHandler()
        {
            pm.LoginPlat(platPlugin);
        }
    }
}
