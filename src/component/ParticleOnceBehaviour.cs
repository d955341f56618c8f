using System.Linq;
using UnityEngine;

namespace component
{
    /// <summary>
    /// 粒子特效播完自杀
    /// </summary>
    public class ParticleOnceBehaviour : MonoBehaviour
    {

        ParticleSystem[] particleSystems;

        // Use this for initialization
        void Start()
        {
            particleSystems = GetComponentsInChildren<ParticleSystem>();
        }

        // Update is called once per frame
        void Update()
        {
            // With no particle systems found, All is true, so the object is destroyed on its first
            // Update.
            bool ret = particleSystems.All((ps) => ps.isStopped);
            if (ret)
            {
                Destroy(this.gameObject);
            }
        }
    }
}
