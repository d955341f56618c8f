/*
 * Role creation window. Show creates it from "module/RoleCreate" and stores the registration
 * reply. InitStart wires the controls, picks the camp from that reply and a random sex, then rolls
 * a name. ClickOk sends the choice as a create URL through Loader. CreateDone reads the JSON
 * reply: on success it stores the role in Proxies.conf, tells the platform, dispatches COMPLETE
 * and destroys the window; on failure it shows an alert and leaves the window open.
 */
using scene.main.loading;
using framework;
using framework.gui;
using framework.log;
using managers;
using messages.down;
using UnityEngine;
using framwork.cc;
using UnityEngine.UI;
using System.Collections.Generic;
using framework.utils;
using messages;
using framework.service;
using WebSocketSharp;
using utils.loader;
using service.http.msg;
using framework;
using uihandler;

namespace scene.main.create
{
    public class RoleCreate : UIWapper
    {
        public RegDown regDown;
        Loader www;
        public CreateRoleDown result;

        int campid;
        int sex;
        public int nomalCamp;
        string rolename;

        public RoleCreate() : base()
        {
        }

        /// <summary>
        /// InitStart reads regDown.campid, so regDown must be set before InitStart runs.
        /// </summary>
        public static RoleCreate Show(RegDown regDown)
        {
            var win = InitUI<RoleCreate>("module/RoleCreate", Core.uiCanvas, MonoWapper.LayerDistance.Lv1);
            win.regDown = regDown;
            return win;
        }

        protected override void InitStart()
        {

            GetChild<UIInteractiveObject>("sexBtn1").onClick = ClickSex1;
            GetChild<UIInteractiveObject>("sexBtn2").onClick = ClickSex2;
            GetChild<UIInteractiveObject>("camp1Btn").onClick = ClickCamp1;
            GetChild<UIInteractiveObject>("camp2Btn").onClick = ClickCamp2;
            GetChild<UIInteractiveObject>("rollBtn").onClick = RollName;
            GetChild<Button>("btn").onClick.AddListener(ClickOk);
            // The input allows at most 10 characters, and OnEdit also limits its rendered width.
            GetChild<InputField>("nameTxt").characterLimit = 10;
            GetChild<InputField>("nameTxt").onEndEdit.AddListener(OnEdit);



            // Any campid other than 1 selects camp 2.
            if (this.regDown.campid == 1)
            {
                ClickCamp1();
            }
            else
            {
                ClickCamp2();
            }


            // Sex 1 is chosen when the random call returns 0, and sex 2 otherwise.
            if (XMath.GetRandom(0,2) == 0)
            {

                ClickSex1();
            }
            else
            {
                ClickSex2();
            }



            Proxies.point.Record(7);
            // RollName picks its name lists by sex, so it has to run after the sex is chosen
            // above.
            RollName();



        }

        private void ClickCamp1()
        {
            // Camp 1 shows ship2, camp1Light and ani1, and hides their other-camp counterparts.
            campid = 1;

            Find("ship1").gameObject.SetActive(false);
            GetChild<Image>("camp2Light").gameObject.SetActive(false);

            Find("ship2").gameObject.SetActive(true);
            GetChild<Image>("camp1Light").gameObject.SetActive(true);

            Find("ani1").gameObject.SetActive(true);
            Find("ani2").gameObject.SetActive(false);

        }

        private void ClickCamp2()
        {
            campid = 2;
            Find("ship2").gameObject.SetActive(false);
            GetChild<Image>("camp1Light").gameObject.SetActive(false);

            Find("ship1").gameObject.SetActive(true);
            GetChild<Image>("camp2Light").gameObject.SetActive(true);

            Find("ani1").gameObject.SetActive(false);
            Find("ani2").gameObject.SetActive(true);

        }

        void OnEdit(string v)
        {
            var input = GetChild<InputField>("nameTxt");
            var text = input.textComponent;
            // After editing, one trailing character is removed per pass while the rendered text is
            // wider than 350.
            while (text.preferredWidth > 350)
            {
                var vv = text.text.Remove(text.text.Length - 1);
                input.text = vv;
            }
         }

        void RollName()
        {
            List<string> first;
            List<string> second;
            // Sex 1 uses the male lists; any other value uses the female lists.
            if (sex == 1)
            {
                first = managers.data.RoleNameData.male1st;
                second = managers.data.RoleNameData.male2nds;
            }
            else
            {
                first = managers.data.RoleNameData.female1st;
                second = managers.data.RoleNameData.female2nds;
            }

            // The name is a random first part joined to a random second part, so both lists must
            // be non-empty.
            rolename = first[XMath.GetRandom(0, first.Count)] +
                second[XMath.GetRandom(0, second.Count)];

            GetChild<InputField>("nameTxt").text = rolename;
        }


        private void ClickSex1()
        {
            sex = 1;
            GetChild<Image>("sexGou").rectTransform.anchoredPosition = new Vector2(1343, 254);
        }

        private void ClickSex2()
        {
            sex = 2;
            GetChild<Image>("sexGou").rectTransform.anchoredPosition = new Vector2(1502, 254);
        }

        private void ClickOk()
        {
            rolename = GetChild<InputField>("nameTxt").text;
            // An empty name shows an alert and sends nothing.
            if (rolename.Length==0)
            {
                Alert.Show(framwork.cc.C.c("请输入角色名"), null, null, null, null, null, MonoWapper.LayerDistance.Lv10);
                return;
            }
            // Only rolename is URL-encoded; the other values are inserted as they are.
            var url = string.Format("{0}/create?plat={1}&username={2}&serverid={3}&rolename={4}&campid={5}&sex={6}",
                Proxies.conf.httpHost, Proxies.conf.serverPlat, Proxies.conf.username, Proxies.conf.serverid, rolename.UrlEncode(), campid, sex);

            Log.C("www create:" + url);
            // The URL goes through BinaryCodec.ProcessUrl with the username before Loader fetches
            // it.
            url = service.codec.BinaryCodec.ProcessUrl(url, Proxies.conf.username);
            www = new Loader(url);
            Proxies.point.Record(6);
            www.AddEventListener(com.jallevia.events.Event.COMPLETE, CreateDone);
            // FetchBegin is paired with the FetchDone at the start of CreateDone.
            Core.FetchBegin();
        }

        private void CreateDone(com.jallevia.events.Event e)
        {
            Core.FetchDone();
            result = JsonUtility.FromJson<CreateRoleDown>(www.www.downloadHandler.text);
            // Status 0 means success; any other status is turned into a message through the
            // REG_ERRORS table.
            if (result.status == 0)
            {
                Proxies.conf.roleid = result.roleid;
                // The stored name is the one sent in the request, taken from the input when OK was
                // pressed.
                Proxies.conf.rolename = rolename;
                Proxies.conf.hashcode = result.hashcode;
                Proxies.plat.CreateRole();
                DispatchEvent(com.jallevia.events.Event.COMPLETE);
                Destroy(gameObject);
            }
            else
            {
                Alert.Show(Errors.ReadError(result.status, Errors.REG_ERRORS), null, null, null, null, null, MonoWapper.LayerDistance.Lv10);
            }
        }
    }
}
