/*
 * Switches scenes through an intermediate scene that frees memory first. LoadScene stores the
 * target name in a static field and loads the scene named SceneClear; an instance of this
 * component then clears panels, unloads unused assets and asset bundles and forces garbage
 * collection in Awake, and Start loads the stored target asynchronously.
 */
using System;
using System.Collections;
using managers;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace component.events
{

    /// <summary>
    /// 切换场景全清
    /// </summary>
    public class ClearScene : MonoBehaviour
    {

        AsyncOperation async = null;

        static string nextSceneName = null;

        void Awake()
        {
            framework.gui.Panel.Clear();
            Resources.UnloadUnusedAssets();
            Proxies.res.UnloadAllAb();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        // Use this for initialization
        void Start()
        {
            StartCoroutine("AsyncLoadScene", nextSceneName);
        }

        public static void LoadScene(string _nextSceneName)
        {
            nextSceneName = _nextSceneName;
            SceneManager.LoadScene("SceneClear");
        }


        IEnumerator AsyncLoadScene(string sceneName)
        {
            async = SceneManager.LoadSceneAsync(sceneName);
            yield return async;
        }

        private void OnDestroy()
        {
            async = null;
        }
    }
}
