/*
 * Destroys a GameObject once its AniEventBehaviour dispatches END. The constructor subscribes, and
 * the handler unsubscribes before destroying, so it acts at most once; the object must already
 * carry an AniEventBehaviour.
 */
using com.jallevia.events;
using UnityEngine;
using Event = com.jallevia.events.Event;

namespace component
{

    public class AniEventAutoDispose
    {

        GameObject gameObject;

        AniEventBehaviour dispatcher;

        public AniEventAutoDispose(GameObject gameObject)
        {
            this.gameObject = gameObject;
            dispatcher = gameObject.GetComponent<AniEventBehaviour>();
            dispatcher.AddEventListener(AniEventBehaviour.END, End);
        }

        void End(Event e)
        {
            dispatcher.RemoveEventListener(AniEventBehaviour.END, End);
            GameObject.Destroy(gameObject);
        }

    }
}
