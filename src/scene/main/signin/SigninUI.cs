/*
 * Sign-in screen controller. It builds a SigninModel with ShowReg, ShowServer, Done and
 * ServerAlert as callbacks, and wires buttons for starting, account status, server switching,
 * feedback and the license protocol. Server choices from the arrows or the list all go to
 * pm.SetServer together with the server's checker. Start requires protocol agreement and a login
 * before it calls pm.Reg, and Done passes pm.result to the caller and destroys the screen.
 * Platform logo and background textures, if present in Resources, replace the default artwork.
 */
using framwork.cc;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace scene.main.signin {
    public class SigninUI : uihandler.UIItem {
        SigninModel pm;
        Text statusTxt;
        Transform alertIcon;
        SigninLoginUI loginUI;
        SigninRegUI regUI;
        Action<service.http.msg.RegDown> done;
        private int serverIdx;
        Text serverTxt;
        Text newTxt;
        private component.ToggleX toggle;
        private Transform protocolmark;
        private SigninLoginLiteUI loginLiteUI;
        public SigninUI(Transform transformV, Action<service.http.msg.RegDown> redDone) : base(transformV) {
            done = redDone;
            // ShowReg is wrapped in an explicit Action<bool> because its default parameter does
            // not carry over to the delegate.
            pm = new SigninModel(
                new Action<bool>(ShowReg),
                ShowServer,
                Done,
                ServerAlert
            );
            GetChild<Text>("versionTxt").text = "1.4.1";
            
            GetChild<Text>("startTxt").text = C.c("开始游戏");
            serverTxt = GetChild<Text>("serverTxt");
            statusTxt = GetChild<Text>("statusTxt");
            newTxt = GetChild<Text>("newTxt");
            alertIcon = Find("alertIcon");

            GetChild<Button>("btnStart").onClick.AddListener(ClickStart);
            GetChild<Button>("btnStatus").onClick.AddListener(ClickStatus);

            GetChild<Button>("prevBtn").onClick.AddListener(ClickPrev);
            GetChild<Button>("nextBtn").onClick.AddListener(ClickNext);
            GetChild<Button>("serverBtn").onClick.AddListener(ClickServers);
            GetChild<Button>("feedbackBtn").onClick.AddListener(ClickFeedback);

            // regUI is created first because loginUI takes it as a constructor argument.
            regUI = new SigninRegUI(Find("reg"), pm);
            loginUI = new SigninLoginUI(Find("login"), pm, regUI);
            loginLiteUI = new SigninLoginLiteUI(Find("loginLite"), pm);
            newTxt.gameObject.SetActive(false);

            // Init is called only after every field the callbacks use has been assigned.
            pm.Init();
            // The intro stays visible only for the "chs" language.
            if (managers.Proxies.conf.plat.lang.main != "chs") {
                Find("intro").gameObject.SetActive(false);
            }
            // The flag is reset to true on every construction, so the checkmark starts shown.
            managers.Proxies.localData.allowProtocol = true;
            GetChild<Text>("protocolTxt").text = string.Format(C.c("我已同意{0}许可协议"), managers.Proxies.conf.plat.appName);
            GetChild<Button>("protocolBtn").onClick.AddListener(ClickProtocol);
            protocolmark = Find("protocolmark");
            GetChild<Text>("tipsTxt").text = C.c("换区");

            //设置自定义LOGO
            var img = GetChild<Image>("logo");
            img.sprite = managers.Proxies.lang.GetSprite("1", "航海霸业");
            var platLogo = GetChild<Image>("platLogo");
            var platBg = GetChild<Image>("platBg");


            // noSign becomes true when a platform logo texture exists, and the platform logo then
            // replaces the default img.
            var noSign = false;
            Texture2D texLogo2 = Resources.Load("plat/logo") as Texture2D;
            // 如果存在，直接使用
            if (texLogo2 != null) {
                // 加载进来后需要转换成Sprite
                // pivot填写(0,1)，左上，使得新加载的Sprite与原Sprite左上角重合，不然会偏移
                Rect rect = new Rect(0, 0, texLogo2.width, texLogo2.height);
                Sprite s = Sprite.Create(texLogo2, rect, new Vector2(0, 1));
                platLogo.sprite = s;
                platLogo.SetNativeSize();
                noSign = true;
            }
            img.gameObject.SetActive(!noSign);
            platLogo.gameObject.SetActive(noSign);



            var noSign2 = false;
            Texture2D texLogo3 = Resources.Load("plat/登录页") as Texture2D;
            // 如果存在，直接使用
            if (texLogo3 != null) {
                // 加载进来后需要转换成Sprite
                // pivot填写(0,1)，左上，使得新加载的Sprite与原Sprite左上角重合，不然会偏移
                Rect rect = new Rect(0, 0, texLogo3.width, texLogo3.height);
                Sprite s = Sprite.Create(texLogo3, rect, new Vector2(0, 1));
                platBg.sprite = s;
                platBg.SetNativeSize();
                noSign2 = true;
            }
            // When a platform background is present it is shown and the bgR and bgL halves are
            // hidden; when it is missing, the reverse.
            platBg.gameObject.SetActive(noSign2);

            Find("bgR").gameObject.SetActive(!noSign2);
            Find("bgL").gameObject.SetActive(!noSign2);
            // Runs last because it depends on protocolmark, which is assigned above.
            UpdateProtocol();
        }
        void ClickFeedback() {
            bao.Bao.Show();
        }
        // ------------------------------------------------------------------------------
        // 许可协议
        void ClickProtocol() {
            global::signin.Protocol.Show();
        }
        public void UpdateProtocol() {
            protocolmark.gameObject.SetActive(managers.Proxies.localData.allowProtocol);
        }
        // ------------------------------------------------------------------------------
        // 服务器列表
        void ClickServers() {
            ServerListUI.Show(pm, SelectServer);

        }
        // 左换服务器
        void ClickPrev() {
            // Clamped at 0, so at the first server the same item is applied again.
            if (serverIdx > 0) {
                serverIdx--;
            }
            ShowServerIdx();
        }
        // 右换服务器
        void ClickNext() {
            // Clamped at the last index of versionData.datas.
            if (serverIdx < managers.Proxies.conf.versionData.datas.Length - 1) {
                serverIdx++;
            }
            ShowServerIdx();
        }
        void ShowServerIdx() {
            // serverIdx indexes versionData.datas, and SetServer receives the item together with
            // the checker for its serverid.
            service.http.msg.ServerItem item = managers.Proxies.conf.versionData.datas[serverIdx];
            pm.SetServer(item, managers.Proxies.servers.GetChecker(item.serverid));
        }
        void ShowServer() {
            // Re-syncs serverIdx from the model's serverItem so the arrows continue from a server
            // picked in the list.
            serverIdx = Array.IndexOf(managers.Proxies.conf.versionData.datas, pm.serverItem);
            serverTxt.text = pm.serverItem.servername;
            // The new tag is shown only for flag 1.
            newTxt.gameObject.SetActive(pm.serverItem.flag == 1);
        }
        void SelectServer(service.http.msg.ServerItem obj) {
            pm.SetServer(obj, managers.Proxies.servers.GetChecker(obj.serverid));
        }
        /// <summary>
        /// Replaces the server name with the message and hides the new tag.
        /// </summary>
        void ServerAlert(string str) {
            newTxt.gameObject.SetActive(false);
            serverTxt.text = str;
        }
        void Done() {
            // Hands pm.result to the constructor's callback, then destroys the whole screen
            // object.
            done(pm.result);
            UnityEngine.Object.Destroy(gameObject);
        }
        /// <summary>
        /// All three login panels are closed first. Without a login the status turns red and, when
        /// autoLogin is true, a login path opens; with a login it shows the account name in green.
        /// </summary>
        void ShowReg(bool autoLogin = true) {
            loginUI.Close();
            loginLiteUI.Close();
            regUI.Close();
            if (!HasLogin()) {
                alertIcon.gameObject.SetActive(true);
                statusTxt.color = Color.red;
                statusTxt.text = C.c("您尚未登陆");
                if (autoLogin) {
                    Login();
                }
            } else {
                alertIcon.gameObject.SetActive(false);
                statusTxt.color = Color.green;
                statusTxt.text = pm.reg.account;

            }
        }

        void ClickStatus() {
            if (!HasLogin()) {
                Login();
            } else {
                loginUI.Close();
                // Guest accounts ("游客") need two confirmations, ClickGuestLogoff1 and then
                // ClickGuestLogoff, before logging off; other accounts need one.
                if (pm.reg.accountPlat == "游客") {
                    uihandler.Alert.Show(C.c("退出游客账号可能导致游戏进度丢失,") + C.c("请在游戏内点击【账号】按钮绑定正式账号，还能获得极品奖励！"), ClickGuestLogoff1, null, null, null, null, framework.gui.MonoWapper.LayerDistance.Lv10);
                    return;
                }
                string tips = string.Format(C.c("你已登录帐号 [{0}]") + "\r\n" + C.c("要退出登录吗"), pm.reg.account);
                uihandler.Alert.Show(tips, ClickLogoff, null, C.c("注销"), C.c("退出帐号"), null, framework.gui.MonoWapper.LayerDistance.Lv10);
            }
        }
        void ClickGuestLogoff1() {
            uihandler.Alert.Show(C.c("退出游客账号可能导致游戏进度丢失,") + C.c("真的确定退出吗？"), ClickGuestLogoff, null, null, C.c("仍然退出"), null, framework.gui.MonoWapper.LayerDistance.Lv10);
        }
        void ClickGuestLogoff() {
            ClickLogoff();
        }
        void ClickLogoff() {
            pm.Logoff();
        }
        //注销
        public void OnSignOut(com.jallevia.events.Event e) {
            // Clearing reg makes HasLogin false, and passing false keeps the login panels from
            // reopening automatically.
            pm.reg = null;
            ShowReg(false);
        }
        void ClickStart() {
            // The protocol check comes first, so without agreement neither login nor registration
            // starts.
            if (!managers.Proxies.localData.allowProtocol) {
                uihandler.Alert.ShowNotice(C.c("您需要同意免责声明后才能进入游戏"));
                return;
            }
            if (!HasLogin()) {
                //弹出登陆
                Login();
            } else {
                //开始游戏
                pm.Reg();
            }


        }
        bool HasLogin() {
            // A login counts only when reg exists and has a non-empty username.
            return pm.reg != null && !string.IsNullOrEmpty(pm.reg.username);
        }
        public void Login() {
            // A plugin list containing "自有服" uses the full login panel. A single plugin logs in
            // through that plugin directly, and several plugins open the lite chooser, which also
            // receives loginUI.
            if (managers.Proxies.conf.plat.plugins.Contains("自有服")) {
                loginUI.Show();
            } else {
                if (managers.Proxies.conf.plat.plugins.Length == 1) {
                    pm.LoginPlat(managers.Proxies.conf.plat.plugins[0]);
                } else {
                    loginLiteUI.Show(loginUI);
                }
            }
        }

    }
}
