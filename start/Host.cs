using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace start
{
    /// <summary>
    /// The host's part of the program: what Unity's scenes hold. The Main scene's roots, and a
    /// registry that builds each other scene's roots with the project's script for it. Scene
    /// art is not shipped: its objects are placeholders that make their children on demand.
    /// </summary>
    public static class Host
    {
        /// <summary>The setting that points every server address at this machine.</summary>
        public const string ServerSetting = "SEATRADE_SERVER";
        public const string DefaultServer = "127.0.0.1:8787";

        public static string Server
        {
            get
            {
                string v = Environment.GetEnvironmentVariable(ServerSetting);
                return string.IsNullOrEmpty(v) ? DefaultServer : v;
            }
        }

        /// <summary>Points the web at the setting's server, registers the scenes, opens Main.</summary>
        public static void Boot()
        {
            Engine.WebHost = "http://" + Server;
            RegisterScenes();
            BuildMain();
        }

        /// <summary>The Main scene: the roots that Core.Init and the startup chain look up.</summary>
        public static void BuildMain()
        {
            Engine.ActiveScene = "Main";
            GameObject core = Placeholder.SceneObject("core");
            Placeholder.SceneObject("frame", core.transform);
            Placeholder.SceneObject("uiCamera", core.transform).AddComponent<Camera>();

            GameObject uiCanvas = Canvas("uiCanvas");
            foreach (string child in new[] { "dialog", "chat", "mainui" })
            {
                Placeholder.SceneObject(child, uiCanvas.transform);
            }
            Placeholder.SceneObject("panelBlocker", uiCanvas.transform).AddComponent<framework.gui.PanelBlock>().gameObject.SetActive(false);

            GameObject aniCanvas = Canvas("aniCanvas");
            Placeholder.SceneObject("waiting", aniCanvas.transform);

            new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("main").AddComponent<scene.main.Main>();
        }

        private static GameObject Canvas(string name)
        {
            GameObject go = Placeholder.SceneObject(name);
            Canvas canvas = go.AddComponent<Canvas>();
            canvas.worldCamera = GameObject.Find("core/uiCamera").GetComponent<Camera>();
            go.AddComponent<GraphicRaycaster>();
            return go;
        }

        public static void RegisterScenes()
        {
            // Each scene holds its own EventSystem, as a Unity scene with UI does: Main's is not
            // kept across loads, and what asks whether UI is under the pointer (Btn2D) needs one.
            Action<string, Action> register = (name, build) => Engine.RegisterScene(name, () =>
            {
                new GameObject("EventSystem").AddComponent<EventSystem>();
                build();
            });
            register("Signin", () =>
            {
                Placeholder.SceneObject("Signin", Placeholder.SceneObject("Canvas").transform);
                new GameObject("signin").AddComponent<scene.main.Signin>();
            });
            register("City", () =>
            {
                Placeholder.SceneObject("sceneCanvas");
                Placeholder.SceneObject("city").AddComponent<city.City>();
            });
            register("Map", () =>
            {
                Placeholder.SceneObject("MainCamera").AddComponent<Camera>().gameObject.AddComponent<component.MainCamera>();
                Placeholder.SceneObject("map").AddComponent<map.Map>();
            });
            // The fuben zone sails the Road scene (SceneProxy.GoScene); the Fuben scene holds the same.
            foreach (string name in new[] { "Road", "Fuben" })
            {
                register(name, () =>
                {
                    Placeholder.SceneObject("MainCamera").AddComponent<Camera>().gameObject.AddComponent<road.component.RoadCamera>();
                    Placeholder.SceneObject("road").AddComponent<road.Road>();
                });
            }
            register("CaribLoading", () =>
            {
                Placeholder.SceneObject("caribLoading").AddComponent<caribloading.CaribLoading>();
            });
            // The animation showcase: its canvas, and the object whose D1_1 keeps both across loads
            // and adds the D1 scene script; under the canvas one button per animation, named as
            // the method its onClick calls.
            register("D1", () =>
            {
                GameObject canvas = Placeholder.SceneObject("Canvas");
                scene.D1_1 d1 = new GameObject("d1").AddComponent<scene.D1_1>();
                foreach (Action show in new Action[] { d1.贸易战胜利, d1.开拓城市, d1.爵位升阶, d1.各种升级, d1.星级船长 })
                {
                    Placeholder.SceneObject(show.Method.Name, canvas.transform).AddComponent<Button>().onClick.AddListener(new UnityEngine.Events.UnityAction(show));
                }
            });
            register("SceneClear", () =>
            {
                new GameObject("sceneClear").AddComponent<component.events.ClearScene>();
            });
        }
    }
}
