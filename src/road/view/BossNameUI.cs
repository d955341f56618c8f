/*
 * Builds the name tag shown over an event ship: a prefab instance with the name and the event's
 * power as text, and a 2D button that runs the given click action.
 */
using com.jallevia.events;
using framework.gui;
using managers;
using managers.constant;
using messages;
using messages.down;
using static protobufdata.Param;
using System;
using UnityEngine;
using uihandler;

namespace road.view
{
    public class BossNameUI : UIItem
    {

        public BossNameUI(EventInfo info, string name, System.Action onMouseDown) : base(GetObj())
        {
            GetChild<UnityEngine.UI.Text>("txt").text = name;
            GetChild<TMPro.TextMeshPro>("powerTxt").text = info.power.ToString();
            transform.GetComponent<global::component.Btn2D>().mouseDown = onMouseDown;
        }

        /// <summary>
        /// Static because the base constructor needs the instantiated transform before the instance
        /// exists.
        /// </summary>
        public static Transform GetObj()
        {
            UnityEngine.Object o = Proxies.res.Load("Prefabs/other/shipIntro");
            GameObject npc = GameObject.Instantiate(o) as GameObject;
            return npc.transform;
        }
    }

}
