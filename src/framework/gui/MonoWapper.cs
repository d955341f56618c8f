/*
 * Base component that gives subclasses one-time setup and paired activation hooks. Start runs
 * InitStart once and then OnActive; after that each enable calls OnActive and each disable calls
 * Disabled. Enable and disable calls before Start are ignored, so OnActive never runs before
 * InitStart, and isActive keeps OnActive from running twice in a row. It also provides child
 * lookup that throws when a child is missing, and prefab instantiation from Prefabs/.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using framework.coreui;
using framework.utils;
using managers;

namespace framework.gui
{
    /// <summary>
    /// 没有icom数据
    /// </summary>
    public class MonoWapper : MonoEventDispatcher
    {
        protected bool isStart;
        protected bool isActive;

        private void Start()
        {
            isStart = true;
            InitStart();
            OnActive1();
        }

        private void OnEnable()
        {
            if (isStart)
            {
                OnActive1();
            }
        }

        private void OnActive1()
        {
            if (isActive)
            {
                // Already active, so the hook is skipped; Disabled1 clears the flag before the
                // next enable.
                return;
            }
            OnActive();
            isActive = true;
        }

        private void OnDisable()
        {
            if (isStart)
            {
                Disabled1();
            }
        }

        protected virtual void OnActive()
        {
        }

        private void Disabled1()
        {
            isActive = false;
            Disabled();
        }

        protected virtual void Disabled()
        {
        }

        protected virtual void InitStart()
        {
        }

        private void OnDestroy()
        {
            OnDispose();
        }

        protected virtual void OnDispose()
        {
        }

        public T GetChild<T>(string childName)
        {
            return Find(childName).GetComponent<T>();
        }

        public Transform Find(string childName)
        {
            Transform t = transform.Find(childName);
            if (t == null)
            {
                // Fails at lookup, naming the child, instead of handing back null to be used
                // later.
                throw new ArgumentOutOfRangeException(childName + " 没找到");
            }
            return t;
        }

        public static GameObject GetView(string v, Transform parent = null)
        {
            // Loads "Prefabs/" plus v through Proxies.res; with a parent the copy keeps its local
            // transform, because worldPositionStays is false.
            var prefab = Proxies.res.Load("Prefabs/" + v) as GameObject;
            if (parent == null)
            {
                return GameObject.Instantiate(prefab) as GameObject;
            }
            return GameObject.Instantiate(prefab, parent, false) as GameObject;
        }

        public enum LayerDistance
        {
            Lv1 = +3,  //向前是 +1
            Lv2 = +2,
            Lv3 = +1,
            Lv10 = +0,
            Lv11 = -1
        }

        public enum LayerName
        {
            TOP = 10,
            TOP_ANI = 9,
            ALERT = 8,
            BLOCK = 7,
            ANI_UI = 6,
            NOTICE = 5,
            POPUP_UI = 4,
            SCENE_UI = 3,
            SCENE = 2
        }
    }
}
