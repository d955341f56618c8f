/*
 * Tracks application pause and focus callbacks in two flags and logs both flags on each call; no
 * other shown code reads them.
 */
using UnityEngine;
using managers;
using framework;
using framework.coreui;

namespace framework
{
    public class CoreMono : MonoBehaviour
    {
        private bool isPause;
        private bool isFocus;

        private void OnEnable()
        {
            isPause = false;
            isFocus = false;
        }

        //统一监听
        private void OnApplicationPause()
        {
            Debug.Log("OnApplicationPause  " + isPause + "  " + isFocus);
            if (!isPause)
            {
            }
            else
            {
                isFocus = true;
            }
            isPause = true;
        }

        /// <summary>
        /// A focus call after a pause sets isFocus, and the next focus call clears both flags:
        /// pause, focus, focus ends at false, false.
        /// </summary>
        private void OnApplicationFocus()
        {
            Debug.Log("OnApplicationFocus  " + isPause + "  " + isFocus);
            if (isFocus)
            {
                isPause = false;
                isFocus = false;
            }
            if (isPause)
            {
                isFocus = true;
            }
        }
    }
}
