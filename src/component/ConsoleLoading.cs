/*
 * Debug console panel showing log text and a frame rate readout. Awake finds both Text objects by
 * fixed child paths, so the hierarchy must contain scroll/view/content/txt and fps/fpsTxt;
 * enabling the panel refills the log text from Proxies.log, and Escape hides it again.
 */
using framework.utils;
using managers;
using UnityEngine;
using UnityEngine.UI;

namespace component
{
    /// <summary>
    /// 控制台
    /// </summary>
    public class ConsoleLoading : MonoBehaviour
    {

        //文本
        Text txt, fpsTxt;

        void Awake()
        {
            txt = transform.Find("scroll/view/content/txt").gameObject.GetComponent<Text>();
            fpsTxt = transform.Find("fps/fpsTxt").gameObject.GetComponent<Text>();
        }


        void OnMsg(string condition, string stacktrace, LogType type)
        {
            // Only Exception and Error entries replace the text, joining type, message and stack
            // trace; warnings and plain logs leave it unchanged.
            if (type == LogType.Exception || type == LogType.Error)
            {
                string msg = type + "\n\r" + condition + "\n\r" + stacktrace;
                txt.text = msg;
            }
        }

        void OnEnable()
        {
            txt.text = Proxies.log.GetMsgs();
        }

        /// <summary>
        /// 显示
        /// </summary>
        public void Show()
        {
            this.gameObject.SetActive(!this.gameObject.activeSelf);

            TouchUtils.SetInteractive(true);
        }

        float lastTime;

        void Update()
        {

            // Rate comes from the time since the previous Update: 0.02 seconds between frames
            // gives 1 / 0.02 = 50.
            int fps = Mathf.RoundToInt(1f / (Time.time - lastTime));
            fpsTxt.text = fps.ToString();
            this.lastTime = Time.time;

            if (Input.GetKeyDown(KeyCode.Escape))
            {
                gameObject.SetActive(false);
            }
        }


        void OnDestroy()
        {

        }
    }
}
