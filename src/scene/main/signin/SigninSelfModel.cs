/*
 * Posts an account-registration form and hands the JSON reply, parsed into SlefLoginDone, to the
 * caller's callback.
 */
using service.http.msg;
using System;
using utils;
using utils.loader;

namespace scene.main.signin {
    public class SigninSelfModel {
        Loader www;
        Action<SlefLoginDone> callback;
        public SigninSelfModel() {
        }
        /// <summary>
        /// 注册 | 建号
        /// </summary>
        public void SignSelf(string user, string password, Action<SlefLoginDone> callback) {
            // Only one callback and one Loader are stored, so calling again before completion
            // replaces both.
            this.callback = callback;
            string name = user;
            // auth is the MD5 of the password with a fixed suffix appended, and it is sent along
            // with the name and pwd fields.
            string auth = ObjectUtils.MD5(password + "AUTH_SALT_PLACEHOLDER");

            var url = framework.service.URLData.RegAccount;
            var form = new UnityEngine.WWWForm();
            form.AddField("name", name);
            form.AddField("pwd", password);
            form.AddField("auth", auth);
            www = new Loader(url, form);
            www.AddEventListener(com.jallevia.events.Event.COMPLETE, RegAccountDone);
            // Paired with the FetchDone call in RegAccountDone.
            framework.Core.FetchBegin();
        }
        void RegAccountDone(com.jallevia.events.Event e) {
            // The listener is removed and the fetch ended before parsing, so the pair is closed
            // even if the callback does more work.
            www.RemoveEventListener(com.jallevia.events.Event.COMPLETE, RegAccountDone);
            framework.Core.FetchDone();
            var vo = UnityEngine.JsonUtility.FromJson<SlefLoginDone>(www.www.downloadHandler.text);
            callback(vo);
        }
    }
}
