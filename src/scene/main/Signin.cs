/*
 * Runs the Signin scene. SigninUI reports a finished registration through SigninDone. A response
 * without a role name first opens RoleCreate, and its COMPLETE event leads to Login. Otherwise
 * Login runs directly. Login shows the shared loader's login step and, on LOGIN_DONE, initialises
 * the logic UI and moves to the next scene. A platform ON_SIGN_OUT listener is attached for the
 * object's lifetime.
 */
using com.jallevia.events;
using framework.gui;
using framework.log;
using framework.utils;
using managers;
using messages;
using scene.main.create;
using scene.main.loading;
using scene.main.signin;
using service.events;
using service.http;
using service.http.msg;
using uihandler;
using UnityEngine;
using framework;
using Event = com.jallevia.events.Event;

namespace scene.main
{
    public class Signin : MonoBehaviour
    {
        private SigninUI ui;
        private MainLoading loader;
        private RoleCreate create;

        private void Awake()
        {            
            ui = new SigninUI(GameObject.Find("Canvas/Signin").transform, SigninDone);
            managers.Proxies.point.Record(3);
            loader = MainLoading.Init();
            // The loader stays hidden during sign-in and is only re-activated in Login.
            loader.gameObject.SetActive(false);
            // This listener is paired with the removal in OnDestroy, so the platform does not keep
            // calling into a destroyed UI.
            managers.Proxies.plat.AddEventListener("ON_SIGN_OUT", ui.OnSignOut);
        }

        private void OnDestroy()
        {
            managers.Proxies.plat.RemoveEventListener("ON_SIGN_OUT", ui.OnSignOut);
        }

        private void SigninDone(RegDown regDown)
        {
            // An empty role_name routes the player through role creation; any other value goes
            // straight to login.
            if (regDown.role_name == string.Empty)
            {
                Log.C("需要创建角色");
                CreateRole(regDown);
            }
            else
            {
                Log.C("不需要创建角色");
                Login();
            }
        }

        #region create
        private void CreateRole(RegDown regDown)
        {            
            this.create = RoleCreate.Show(regDown);
            this.create.AddEventListener(Event.COMPLETE, CreateDone);
        }

        private void CreateDone(Event e)
        {
            this.create.RemoveEventListener(Event.COMPLETE, CreateDone);
            // Clearing the reference after detaching means a stale creation panel cannot fire
            // CreateDone again.
            this.create = null;
            Login();
        }
        #endregion

        #region login
        private void Login()
        {
            Log.C("登录");
            loader.gameObject.SetActive(true);
            loader.ShowLogin();
            // The listener is attached after ShowLogin, and LoginDone removes it so the scene
            // switch happens once.
            loader.AddEventListener(LoadingEvent.LOGIN_DONE, LoginDone);
        }

        private void LoginDone(Event e)
        {
            loader.RemoveEventListener(LoadingEvent.LOGIN_DONE, LoginDone);
            // The logic UI is initialised before GoScene so the next scene finds it ready.
            Core.InitLogicUI();
            managers.Proxies.scene.GoScene();
        }
        #endregion

    }//ends
}
