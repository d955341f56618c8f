using UnityEngine;

namespace fight.model
{
    /// <summary>
    /// A pooled particle effect: Play shows it and runs the particle system once, and the object
    /// hides itself, and so goes back to the pool, after one duration.
    /// </summary>
    public class PoolParticle : PoolObj
    {
        private ParticleSystem particle;
        private float endTime = float.MaxValue;

        private void Awake()
        {
            particle = GetComponent<ParticleSystem>();
        }

        private void Update()
        {
            if (Time.time > endTime)
            {
                endTime = float.MaxValue;
                gameObject.SetActive(false);
            }
        }

        public void Play()
        {
            gameObject.SetActive(true);
            if (particle == null)
            {
                particle = GetComponent<ParticleSystem>();
            }
            endTime = Time.time + particle.main.duration;
            // Restarts from time 0, so a reused effect does not go on from its last run.
            particle.Simulate(0f, true, true);
            particle.Play();
        }
    }
}
