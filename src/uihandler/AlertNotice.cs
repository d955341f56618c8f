/*
 * Spawns a floating warning text. The prefab is loaded once on the first call and cached in a
 * static field. Each Show then instantiates a fresh copy under the animation canvas and sets its
 * Text to the message.
 */
using UnityEngine;
using managers;
using framework.utils;
using utils;
using UnityEngine.UI;
using framework;

namespace uihandler
{
    public class AlertNotice
    {
        private static GameObject instanceNotice;

        public AlertNotice()
        {

        }

        public static void Show(string msg)
        {
            if (instanceNotice == null)
                instanceNotice = Proxies.res.Load("Prefabs/ani/warning") as GameObject;

            var o = GameObject.Instantiate(instanceNotice, Core.aniCanvas.transform, false);

            o.GetComponent<Text>().text = msg;
        }
    }
}
