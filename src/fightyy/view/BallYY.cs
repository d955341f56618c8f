using DG.Tweening;
using fight.effect;
using map.model;
using UnityEngine;

namespace fightyy.view
{
    /// <summary>
    /// One cannonball of the ocean battle with its muzzle flash. SetFireData places it at a muzzle
    /// of the firing face; Fire flashes and throws it at the target point. A shot ball bursts
    /// there, any other ball only falls there. FightYYPool keeps it for reuse.
    /// </summary>
    public class BallYY
    {
        public readonly bool isShot;
        public GameObject gameObject;

        private Transform transform;
        private ParticleYY fireParticle;
        private ParticleYY hitParticle;
        private Vector3 endPos;
        private Sequence tweener;

        /// <summary>
        /// Flight time in seconds; the arc is higher when the target lies below the muzzle.
        /// </summary>
        private const float duration = 1.3f;

        public BallYY(bool isShot)
        {
            this.isShot = isShot;
            gameObject = GameObject.Instantiate(Load(FightEftName.BALL_YY));
            transform = gameObject.transform;
            gameObject.SetActive(false);

            fireParticle = GameObject.Instantiate(Load(FightEftName.FIRE_YY)).AddComponent<ParticleYY>();
            if (isShot)
            {
                hitParticle = GameObject.Instantiate(Load(FightEftName.NORMAL_BEATEN_YY)).AddComponent<ParticleYY>();
            }
        }

        private static GameObject Load(string name)
        {
            return managers.Proxies.res.Load("View/Fight/Prefabs/" + name) as GameObject;
        }

        /// <summary>
        /// pos is the muzzle in the face's local space: x and y its position, w and h the flash
        /// scale. target is a world point.
        /// </summary>
        public void SetFireData(float4 pos, FightYYShipFace face, Vector3 target)
        {
            fireParticle.transform.SetParent(face.transform, false);
            fireParticle.transform.localPosition = new Vector3(pos.x, pos.y, 0);
            fireParticle.transform.localScale = new Vector3(pos.w, pos.h, 1);
            endPos = target;
        }

        public void Fire()
        {
            fireParticle.Play();
            transform.position = fireParticle.transform.position;
            gameObject.SetActive(true);
            tweener = transform.DOJump(endPos, endPos.y > transform.position.y ? 1.2f : 3f, 1, duration)
                .SetEase(Ease.Linear)
                .OnComplete(End);
        }

        private void End()
        {
            tweener = null;
            gameObject.SetActive(false);
            if (hitParticle != null)
            {
                hitParticle.transform.position = endPos;
                hitParticle.Play();
            }
        }

        /// <summary>
        /// Stops a ball in flight and hides it; no burst follows.
        /// </summary>
        public void Clear()
        {
            if (tweener != null)
            {
                tweener.Kill();
                tweener = null;
            }
            gameObject.SetActive(false);
        }
    }
}
