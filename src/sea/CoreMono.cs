/*
 * Tracks pause and focus messages with two flags and logs both on every call. From OnEnable, a
 * first pause sets isPause, the next focus sets isFocus, and the focus after that clears both; a
 * pause while isPause is already set also sets isFocus.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace sea
{

    public class CoreMono : MonoBehaviour
    {

        bool isPause;

        bool isFocus;

        void OnEnable()
        {
            isPause = false;
            isFocus = false;
        }

        void OnApplicationPause()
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

        void OnApplicationFocus()
        {
            Debug.Log("OnApplicationFocus  " + isPause + "  " + isFocus);
            //true 回到焦点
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
