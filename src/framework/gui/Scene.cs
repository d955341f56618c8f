/*
 * On Awake, logs the scene name, runs the subclass InitScene hook, then tells Proxies.scene the
 * scene changed.
 */
using framework;
using managers;
using UnityEngine;

namespace framework.gui
{
    public class Scene : MonoWapper
    {

        void Awake()
        {
            Debug.Log("------------------Scene:" + gameObject.scene.name + "------------------");
            InitScene();
            Proxies.scene.SceneChanged();
        }

        protected virtual void InitScene()
        {

        }
    }

}
