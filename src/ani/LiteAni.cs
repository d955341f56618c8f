/*
 * Destroys the given GameObject when its AniEventBehaviour raises "END". The listener is removed
 * first, so it reacts only once.
 */
using UnityEngine;
using component;
using com.jallevia.events;
using Event = com.jallevia.events.Event;

namespace ani
{
    public class LiteAni
    {
        private GameObject ani;
        private AniEventBehaviour behaviour;
        public LiteAni(GameObject ani,AniEventBehaviour behaviour)
        {
            this.ani = ani;
            this.behaviour = behaviour;
            behaviour.AddEventListener("END", AniEnd);
        }

        private void AniEnd(Event e)
        {
            behaviour.RemoveEventListener("END", AniEnd);
            MonoBehaviour.Destroy(ani);       
        }

    }

}
