/*
 * Destroys its GameObject on the first key or mouse press that comes after delay seconds have
 * passed since Start; earlier presses are ignored.
 */
using UnityEngine;

namespace component
{

    public class DelayClickRootSuicide : MonoBehaviour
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

        public void Update()
        {
            if (Input.anyKeyDown && canSucide)
            {
                Destroy(this.gameObject);
            }
        }

    }
}
