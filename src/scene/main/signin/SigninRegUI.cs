/*
 * Account registration panel. ClickReg checks the form and passes the account and password to
 * SigninModel.RegAccount. The model reports failures back through alertRegFunc, which the
 * constructor points at AlertStatus so the message appears in the tip text.
 */
using framework.gui;
using framework.service;
using framework.utils;
using framwork.cc;
using managers;
using service.http.msg;
using uihandler;
using utils;
using UnityEngine;
using UnityEngine.UI;

namespace scene.main.signin
{
    public class SigninRegUI : UIItem
    {
        private Text tipsTxt;
        private InputField aTxt;
        private InputField pTxt;
        private InputField p1Txt;
        private SigninModel pm;


        public SigninRegUI(Transform transformV, SigninModel pm) : base(transformV)
        {
            this.pm = pm;
            pm.alertRegFunc = AlertStatus;

            GetChild<Button>("bg/closeBtn").onClick.AddListener(Close);


            new XButton(Find("btn0"), C.c("注册账户"), ClickReg, Find("btn0Txt"));

            tipsTxt = GetChild<Text>("tipsTxt");
            aTxt = GetChild<InputField>("aTxt");
            pTxt = GetChild<InputField>("pTxt");
            p1Txt = GetChild<InputField>("p1Txt");


            tipsTxt.gameObject.SetActive(false);
        }

        /// <summary>
        /// A null str is replaced by the error-table entry for the status.
        /// </summary>
        private void AlertStatus(int status, string str)
        {
            string logTxt = str ?? Errors.LOGINSELF_ERRORS[status.ToString()];
            ShowAlert(logTxt);
        }

        public void ShowAlert(string s)
        {
            tipsTxt.text = s;
            tipsTxt.gameObject.SetActive(true);
        }

        /// <summary>
        /// Every field needs at least 5 characters ("abcd" fails, "abcde" passes), and the two
        /// passwords must match. The first check that fails shows its message and stops.
        /// </summary>
        private void ClickReg()
        {
            string account = aTxt.text;
            string password = pTxt.text;
            string repassword = p1Txt.text;

            if (string.IsNullOrEmpty(account) || account.Length < 5)
            {
                ShowAlert(C.c("用户名至少要5个字母"));
                return;
            }

            if (string.IsNullOrEmpty(password) || password.Length < 5)
            {
                ShowAlert(C.c("密码至少要5位数"));
                return;
            }

            if (string.IsNullOrEmpty(repassword) || repassword.Length < 5)
            {
                ShowAlert(C.c("密码至少要5位数"));
                return;
            }

            if (password != repassword)
            {
                ShowAlert(C.c("确认密码不一致"));
                return;
            }


            pm.RegAccount(account, password);

            // The tip is hidden after the request starts; a later failure shows it again.
            tipsTxt.gameObject.SetActive(false);
        }

        public new void Close()
        {
            SetActive(false);
        }

        public void Show()
        {
            SetActive(true);
        }
    }
}
