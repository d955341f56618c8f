/*
 * Destroys its own GameObject once delay seconds have passed after Start runs.
 */
using UnityEngine;

namespace component
{
    public class DelaySuicide : MonoBehaviour
    {

        public float delay = 0;


        void Start()
        {
            Invoke("Sucide", delay);
        }

        void Sucide()
        {
            Destroy(this.gameObject);
        }

    }
}
