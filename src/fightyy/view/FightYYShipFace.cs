/*
 * Wraps one instantiated ship prefab and plays its hit and death motions with DOTween. The death
 * motion is a chain: DieAct sinks and tilts the ship, then each step starts the next one from an
 * OnComplete callback, ending with a drift and a fade of the sprite to clear. Every tween is kept
 * in aniList, so Reset can kill them all and put back the starting position, rotation and colour
 * before the face is used again.
 */
using fightyy.model;
using map.model;
using static protobufdata.Param;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

namespace fightyy.view
{
    public class FightYYShipFace
    {
        public Ship data;
        public ShipFaceData faceData;
        private FightData fightData;

        public GameObject gameObject;
        public Transform transform;
        private Quaternion rotation;
        private Transform face;
        private SpriteRenderer sprite;
        private ParticleYY dieParticle;

        const float particleSacle = 0.3f;

        private List<Tweener> aniList = new List<Tweener>();

        /// <summary>
        /// The prefab needs a child named "0" that has a SpriteRenderer. The rotation is saved here
        /// so that Reset can restore it.
        /// </summary>
        public FightYYShipFace(FightYYShipAb ab, Ship shipData)
        {
            data = shipData;
            faceData = ab.GetFaceData(data.id);
            fightData = faceData.fight;
            var shipAsset = ab.LoadShip(data.id);
            gameObject = GameObject.Instantiate(shipAsset);
            transform = gameObject.transform;
            transform.localPosition = Vector3.zero;
            rotation = transform.rotation;
            face = transform.Find("0");
            sprite = face.GetComponent<SpriteRenderer>();
        }

        /// <summary>
        /// The ship drops to y = -0.03 and then moves back to 0 over 0.3/1.8, about 0.167 seconds.
        /// </summary>
        public void HitAct()
        {
            var tPos = transform.localPosition;
            tPos.y = -0.03f;
           
            transform.localPosition = tPos;
            var t = transform.DOLocalMoveY(0, .3f / 1.8f);
            aniList.Add(t);
        }

        public void DieAct()
        {
            // The death particle is created once per face and reused. It sits at eftPos_Scale, and
            // the scale of 0.3 is set on the particle and on each of its direct children.
            if(dieParticle == null)
            {
                var asset = managers.Proxies.res.Load("View/Fight/Prefabs/被打挂了远洋") as GameObject;
                dieParticle = GameObject.Instantiate(asset, face.transform).AddComponent<ParticleYY>();
                var pos = fightData.eftPos_Scale;
                dieParticle.transform.localPosition = new Vector3(pos.x, pos.y, 0);
                var scale = new Vector3(particleSacle, particleSacle, particleSacle);
                dieParticle.transform.localScale = scale;
                for(var i=0; i< dieParticle.transform.childCount; i++)
                {
                    var child = dieParticle.transform.GetChild(i);
                    child.transform.localScale = scale;
                }
            }

            dieParticle.Play();

            var tPos = transform.localPosition;
            tPos.y = -0.04f;
            transform.localPosition = tPos;
            transform.rotation = Quaternion.Euler(0, 0, 2);
            // Step times: this step takes 0.1 s, Die1 about 0.233 s, Die2 about 0.133 s and Die3
            // about 0.533 s, so the whole death motion lasts about 1 second.
            var t = transform.DOLocalMoveY(-0.03f, .6f * 0.5f / 3);
            aniList.Add(t);
            // The move tween's completion starts Die1, while the rotation tween runs alongside it.
            t.OnComplete(Die1);
            t = transform.DOLocalRotateQuaternion(Quaternion.Euler(0, 0, 1.5f), .6f * 0.5f / 3);
            aniList.Add(t);
        }

        void Die1()
        {
            var t = transform.DOLocalMoveY(0, .7f / 3);
            aniList.Add(t);
            t =transform.DOLocalRotate(new Vector3(0, 0, 1.8f), 0.7f / 3);
            t.OnComplete(Die2);
            aniList.Add(t);
        }

        void Die2()
        {
            var pos = transform.localPosition;
            pos.x = 0.04f; pos.y = -0.012f;

            var t = transform.DOLocalMove(pos, 0.8f * 0.5f / 3);
            aniList.Add(t);
            t= transform.DOLocalRotate(new Vector3(0, 0, 2.244f), 0.8f * 0.5f / 3);
            aniList.Add(t);
            t.OnComplete(Die3);
        }

        /// <summary>
        /// The last step moves the ship to (0.36, -0.14), turns it to 4.07 degrees and fades the
        /// sprite to clear, all over the same duration.
        /// </summary>
        public void Die3()
        {
            var pos = transform.localPosition;
            pos.x = 0.36f; pos.y = -0.14f;

            var t = transform.DOLocalMove(pos, 0.8f * 2 / 3);
            aniList.Add(t);
            t = transform.DOLocalRotate(new Vector3(0, 0, 4.07f), 0.8f * 2 / 3);
            aniList.Add(t);

            var color = Color.clear;
            t = sprite.DOColor(color, 0.8f * 2 / 3);
            aniList.Add(t);
        }

        /// <summary>
        /// Killing each recorded tween stops any motion still running. aniList is then emptied,
        /// since it keeps growing until this call.
        /// </summary>
        public void Reset()
        {
            sprite.color = Color.white;
            transform.localPosition = Vector3.zero;
            transform.rotation = rotation;
            for (var i=0; i<aniList.Count;i++)
            {
                var t = aniList[i];
                t.Kill();
            }
            aniList.Clear();
        }
    }
}
