/*
 * Destroys its GameObject when it receives a pointer click through the UI event system, but only
 * after delay seconds have passed since Start; earlier clicks do nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace component
{
    public class DelayClickSuicide : MonoBehaviour, IPointerClickHandler
    {

        public float delay = 0;

        bool canSucide = false;


        void Start()
        {
            Invoke("Sucide", delay);
        }

        void Sucide()
        {
            canSucide = true;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (canSucide)
            {
                Destroy(this.gameObject);
            }
        }

    }
}
