/*
 * Plays a particle system once: Play turns on its object and restarts the effect from the
 * beginning, and Update turns the object off after the main duration has passed. A Play call made
 * before Awake has found the ParticleSystem is remembered and repeated in Awake.
 */
using UnityEngine;

namespace fightyy.view
{
    public class ParticleYY : MonoBehaviour
    {
        private ParticleSystem particle;
        private bool startPlay;

        /// <summary>
        /// Awake hides the object. If Play ran before the particle was found, it is replayed here.
        /// </summary>
        private void Awake()
        {
            gameObject.SetActive(false);
            particle = GetComponent<ParticleSystem>();
            if(startPlay)
                Play();
        }

        float endTime = float.MaxValue;
        /// <summary>
        /// endTime goes back to MaxValue after the object is hidden, so the deactivation happens
        /// only once for each Play.
        /// </summary>
        private void Update()
        {
            if(Time.time > endTime)
            {
                Reset();
                endTime = float.MaxValue;
            }
        }

        public void Play()
        {
            gameObject.SetActive(true);
            if (particle == null)
            {
                startPlay = true; return;
            }
            endTime = Time.time + particle.main.duration;
            // Simulating from time zero with restart set starts the effect and its child systems
            // again from the beginning before Play.
            particle.Simulate(0f, true, true);
            particle.Play();
        }

        void Reset()
        {
            gameObject.SetActive(false);
        }
    }
}
