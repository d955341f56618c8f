/*
 * Drives an Android download helper through a static AndroidJavaClass opened in Awake, and shows
 * each result in a serialized UI Text. Download passes a URL to the Java object in the class's
 * static Instance field. Results return as JSON strings to OnDlDownload, which appends them to the
 * Text and logs success. DisallowMultipleComponent allows only one such component per GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

namespace managers.plat
{
    [DisallowMultipleComponent]
    public class DlHelpers : MonoBehaviour
    {
        /// <summary>
        /// Must be assigned in the Inspector, because OnDlMessage appends to it on every result.
        /// </summary>
        [SerializeField]
        Text MessageText;

        private const string className = "com.lorronex.signin2.DlHelpers";
        private static AndroidJavaClass activityClass;

        private static AndroidJavaObject instance
        {
            get
            {

                return activityClass.GetStatic<AndroidJavaObject>("Instance");
            }
        }

        private static void DlSetUnityObjectName(string objectName)
        {
        }

        private static void DlDownload(string url)
        {
        }


        void Start()
        {

        }

        void Update()
        {

        }

        void Awake()
        {
            Debug.Log("DlHelpers Awake");
            init();
        }

        /// <summary>
        /// Opens the Java class, gives it this GameObject's name and then calls Start, in that
        /// order; Download depends on this having run.
        /// </summary>
        void init()
        {
            activityClass = new AndroidJavaClass(className);
            activityClass.SetStatic<string>("UnityObjectName", this.gameObject.name);
            activityClass.CallStatic("Start", new object[] { });
        }

        void OnDestroy()
        {
            if (activityClass != null) activityClass.Dispose();
        }



        public void DownloadTest1()
        {
            Download("http://static.downloads.example/apk/wifikey-official-release.apk");
        }
        public void DownloadTest2()
        {
            Download("http://res.gamefiles.example/seaclient/tel/res/android/com_wifi_oceantradekings.apk");
        }
        public void DownloadTest3()
        {
            Download("http://res.gamefiles.example/seaclient/tel/res/android/oceantradekings.apk");
        }

        public void Download(string url)
        {
            instance.Call("Download", new object[] { url });
        }


        public void OnDlDownload(string message)
        {
            OnDlMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            if (info.status == 0)
            {
                Debug.Log("Download Success");
            }
        }

        public void OnDlMessage(string message)
        {
            // Each message is added on a new line, so the Text keeps growing for as long as
            // results arrive.
            MessageText.text += "\n"+ message;

        }

    }

}
