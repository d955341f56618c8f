/*
 * Event dispatcher that attaches a MonoEventObject to a GameObject and becomes its dispatcher, so
 * that object's callbacks reach this object's listeners; coroutines run on the attached component.
 */
using UnityEngine;
using framework.coreui;
using com.jallevia.events;


namespace framework.gui
{
    public class MonoObject : EventDispatcher
    {
        public MonoEventObject eventObj;

        public void UpdateGameObject(GameObject gameObject)
        {
            eventObj = gameObject.AddComponent<MonoEventObject>();
            eventObj.dispatcher = this;
        }

        public void StartCoroutine(System.Collections.IEnumerator beginLoad)
        {
            eventObj.StartCoroutine(beginLoad);
        }
    }
}
