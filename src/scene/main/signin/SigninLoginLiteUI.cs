/*
 * Login-method picker that shows the platform sign-in buttons built by SigninLoginUI.SetPlatBtn.
 * It takes over the model's alertFunc, so login errors reported by SigninModel appear here. Show
 * makes it visible and stores the full login panel, which button0 opens on the Plat.wifiGoogleCht
 * platform.
 */
using System.Collections.Generic;
using framework.service;
using managers;
using managers.plat;
using UnityEngine;
using uihandler;
using UnityEngine.UI;

namespace scene.main.signin
{
    public class SigninLoginLiteUI : UIItem
    {
        public SigninLoginLiteUI(Transform transformV,SigninModel pm) : base(transformV)
        {
            if(sea.Config.plat==Plat.wifiGoogleCht.name)
            {
                GetChild<Button>("button0").onClick.AddListener(ShowSigninUI);
                GetChild<Button>("button0").gameObject.SetActive(true);
            }

            GetChild<Text>("t0").text = framwork.cc.C.c("选择登录方式");


            Transform platG = Find("platBtns");


            Transform face = platG.GetChild(0);

            List<GameObject> btns = new List<GameObject>();

            btns.Add(face.gameObject);
            
            GetChild<Button>("bg/closeBtn").onClick.AddListener(Close);

            // Assigning alertFunc replaces whatever panel set it before, so the last constructed
            // panel receives the alerts.
            pm.alertFunc = AlertStatus;




            SigninLoginUI.SetPlatBtn(Find("platBtns"),pm);
            
        }

        /// <summary>
        /// A null str falls back to the error table keyed by status. Status 2 asks for
        /// confirmation, then opens the client URL and quits.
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
                Alert.ShowNotice(logTxt);
            }
        }

        /// <summary>
        /// signinUI is set only by Show, so this relies on Show having been called first.
        /// </summary>
        void ShowSigninUI()
        {
            signinUI.Show();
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
        private SigninLoginUI signinUI;

        public void Show(SigninLoginUI signinUi)
        {

            SetActive(true);
            signinUI = signinUi;
        }
    }
}
