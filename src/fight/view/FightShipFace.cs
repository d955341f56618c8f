/*
 * Builds and animates the on-screen form of one ship in a fight. The constructor makes a root
 * object scaled by the ship's grade. It adds an empty "suffer" rect and stores that rect's bottom
 * edge in sufferY, then clones the direction child and an optional "wave" child from the asset
 * that ab loads. FireAct, HitAct and DieAct start DOTween tweens on the root, and DieAct chains
 * Die1, Die2 and Die3 through OnComplete callbacks. Every tween goes into aniList so that Reset
 * can kill them, restore the pose and colour, and hide the object.
 */
using component;
using DG.Tweening;
using fight.model;
using managers.data;
using map.model;
using static protobufdata.Param;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace fight.view
{
    public class FightShipFace
    {
        internal Transform transform;
        internal Transform waveFace;

        private GameObject gameObject;
        internal Animator animator;

        internal FightData fightData;
        internal ShipFaceData faceData;

        public float sufferY;

        /// <summary>
        /// Reset kills each tween in this list and then clears it, which also stops a death chain
        /// partway through.
        /// </summary>
        private List<Tweener> aniList = new List<Tweener>();
        /// <summary>
        /// Used both as the child name looked up in the loaded asset and as the index into
        /// faceData.wave, so the asset and the wave data must both provide an entry for this value.
        /// </summary>
        const int direction = 6;

        private BoxCollider2D box2d;
        public Transform face;
        public Action<Bounds> mouseAct;
        internal Ship data;
        private SpriteRenderer sprite;
        public GameObject suffer;
        private float scale;
        private Quaternion rotation;

        public FightShipFace(MapAb ab, Ship shipData)
        {
            this.data = shipData;

            // Face and fight data are keyed by the ship id; fightData supplies the suffer rect's
            // position and size below.
            this.faceData = ab.GetFaceData(this.data.id);
            this.fightData = faceData.fight;

            this.gameObject = new GameObject("ship");
            this.transform = this.gameObject.transform;
            this.transform.localPosition = new Vector3(0, 0, 0);

            this.rotation = this.transform.rotation;

            var faceT = ab.LoadShip(this.data.id).transform;

            this.scale = ShipData.GetShipRoadScale(shipData.grade);
            // The grade scale is applied to x and y; z stays 1.
            this.transform.localScale = new Vector3(scale, scale, 1);

            this.suffer = new GameObject("suffer");
            var rect = suffer.AddComponent<RectTransform>();
            this.suffer.transform.SetParent(this.transform);
            rect.localPosition = new Vector2(this.fightData.sufferPos_Size.x, this.fightData.sufferPos_Size.y);
            rect.sizeDelta = new Vector2(this.fightData.sufferPos_Size.w, this.fightData.sufferPos_Size.h);
            // World y of the rect's bottom edge: position y minus height times pivot y. For
            // example, y 2, height 1 and pivot 0.5 give 1.5. It is computed once here and is not
            // updated by later tweens.
            this.sufferY = rect.position.y - rect.sizeDelta.y * rect.pivot.y;

            var tran = faceT.Find(direction.ToString());
            // The clone is parented under the root, so it inherits the grade scale; its own scale
            // is set to 1 below.
            this.face = GameObject.Instantiate(tran, this.transform) as Transform;
            this.face.name = "face";

            this.sprite = this.face.GetComponent<SpriteRenderer>();
            var btn2d = this.face.gameObject.AddComponent<Btn2D>();
            // Clicks on the face are routed to MouseDown, which reports the collider bounds added
            // on the next line.
            btn2d.mouseDown = MouseDown;
            this.box2d = this.face.gameObject.AddComponent<BoxCollider2D>();

            // Keeps the asset's x and y offsets but forces z to 0.
            this.face.localPosition = new Vector3(tran.localPosition.x, tran.localPosition.y, 0);
            this.face.localScale = new Vector3(1, 1, 1);

            var waveTran = faceT.Find("wave");
            // The wave is optional; when it is absent, waveFace stays null and Die3 skips it. When
            // present, it starts hidden, and nothing in this class shows it.
            if (waveTran != null)
            {
                var waveData = this.faceData.wave[direction];
                this.waveFace = GameObject.Instantiate(waveTran, this.transform) as Transform;
                this.waveFace.name = "wave";
                this.waveFace.localPosition = waveData.pos;
                this.waveFace.localScale = waveData.scale;
                this.waveFace.localRotation = waveData.rotation;
                this.waveFace.gameObject.SetActive(false);
            }

        }

        private void MouseDown()
        {
            // mouseAct is invoked without a null check, and Reset clears it, so it must be
            // assigned again before the face can be clicked.
            this.mouseAct(this.box2d.bounds);
        }

        public void FireAct()
        {
            // Snaps the root down to y -0.04 and tweens it back to 0 over about 0.27 s; x is left
            // unchanged.
            var localP = this.transform.localPosition;
            localP.y = -0.04f;
            this.transform.localPosition = localP;
            var tw = this.transform.DOLocalMoveY(0, 0.26666668f);
            aniList.Add(tw);
        }

        public void HitAct()
        {

            // A shallower and shorter version of FireAct: -0.03, eased back over about 0.17 s.
            var localP = this.transform.localPosition;
            localP.y = -0.03f;
            this.transform.localPosition = localP;
            var tw = this.transform.DOLocalMoveY(0, 0.16666667f);
            aniList.Add(tw);
        }

        /// <summary>
        /// Stage 1 lasts 0.1 s: y goes from -0.04 to -0.03 and the tilt from 2° to 1.5°. Die1 lasts
        /// 0.23 s, Die2 0.13 s and Die3 0.53 s, so the whole death takes about 1 s.
        /// </summary>
        public void DieAct()
        {
            var localP = this.transform.localPosition;
            localP.y = -0.04f;
            this.transform.localPosition = localP;

            // Sets the world rotation directly; Reset puts back the rotation saved at
            // construction.
            this.transform.rotation = Quaternion.Euler(0, 0, 2);

            var tw = this.transform.DOLocalMoveY(-0.03f, 0.1f);
            aniList.Add(tw);
            // Only the move tween drives the chain; the parallel rotation tween below has no
            // completion hook.
            tw.OnComplete(Die1);

            tw = this.transform.DOLocalRotateQuaternion(Quaternion.Euler(0, 0, 1.5f), 0.1f);
            aniList.Add(tw);
        }

        private void Die1()
        {
            var tw = this.transform.DOLocalMoveY(0, 0.23333333f);
            aniList.Add(tw);

            tw = this.transform.DOLocalRotate(new Vector3(0, 0, 1.8f), 0.23333333f);
            // Die2 is triggered by the rotation tween, which has the same duration as the move.
            tw.OnComplete(Die2);
            aniList.Add(tw);
        }

        private void Die2()
        {
            var localP = this.transform.localPosition;
            localP.x = 0.04f;
            localP.y = -0.012f;

            // Moves to x 0.04 and y -0.012 while tilting to 2.244°.
            var tw = this.transform.DOLocalMove(localP, 0.13333334f);
            aniList.Add(tw);

            tw = this.transform.DOLocalRotate(new Vector3(0, 0, 2.244f), 0.13333334f);
            aniList.Add(tw);

            tw.OnComplete(Die3);
        }

        public void Die3()
        {
            var localP = this.transform.localPosition;
            localP.x = 0.36f;
            localP.y = -0.14f;

            var tw = this.transform.DOLocalMove(localP, 0.53333336f);
            aniList.Add(tw);

            tw = this.transform.DOLocalRotate(new Vector3(0, 0, 4.07f), 0.53333336f);
            aniList.Add(tw);

            Color color = Color.clear;
            // Fades the sprite to Color.clear alongside the final drift; Reset sets the colour
            // back to white.
            tw = this.sprite.DOColor(color, 0.53333336f);
            aniList.Add(tw);

            if (this.waveFace)
            {
                this.waveFace.gameObject.SetActive(false);
            }
        }

        public void Reset()
        {
            sprite.color = Color.white;
            this.mouseAct = null;
            this.transform.localPosition = Vector3.zero;
            this.transform.localScale = new Vector3(this.scale, this.scale, 0.1f);
            this.transform.rotation = this.rotation;
            this.gameObject.SetActive(false);
            for (int i = 0; i < this.aniList.Count; i++)
            {
                var ani = this.aniList[i];
                // Kill(false) stops the tween without jumping to its end or firing OnComplete, so
                // no later Die stage starts.
                ani.Kill(false);
            }
            this.aniList.Clear();
        }

    }
}
