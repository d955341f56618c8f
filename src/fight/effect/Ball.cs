/*
 * Animates one cannonball of a volley. The constructor places a pooled ball at the attacker's fire
 * point and schedules Begin after 0.1 s times the ball's index. Begin plays the muzzle flash and
 * jumps the ball to the hit point. End hides the ball, plays the hit and dispatches events: only
 * the first ball sends the first-hit event, every ball sends the hit event, and only the last
 * sends the volley-finished event.
 */
using UnityEngine;
using framework.utils;
using com.jallevia.events;
using DG.Tweening;
using fight.model;
using map.model;
using managers;

namespace fight.effect
{
    /// <summary>
    /// 一个炮弹动画
    /// </summary>
    public class Ball:EventDispatcher
    {
        private Transform transform;
        private bool isFirst;
        private bool isLast;
        private FireParticle beginObj;
        private HitParticle endObj;
        private Vector3 pos;
        private Vector3 endPos;
        /// <summary>
        /// 炮弹缩放比例
        /// </summary>
        private const float danScale = 0.4f;
        private PoolObj ball;
        private fight.view.FightShip defShip;
        public Ball(float4 rect, float4 tRect, Delay delay, int i, int len,int effect, fight.view.FightShip atkShip,fight.view.FightShip defShip)
        {
            isFirst = (i == 0);
            // len is the volley size, so a volley of one ball is both first and last.
            isLast = (i == len - 1);
            this.defShip = defShip;

            pos = new Vector3(rect.x, rect.y, atkShip.insideZ);
            beginObj = new FireParticle(pos, tRect, atkShip.face.transform);
            endObj = new HitParticle(endPos, effect, i, len, defShip);

            ball = FightPool.GetObj("炮弹");

            Vector3 p = beginObj.transform.position;
            transform = ball.transform;
            transform.position = new Vector3(p.x, p.y, p.z);
            float scale = atkShip.transform.localScale.x;
            transform.localScale = new Vector3(danScale * scale,danScale*scale,danScale*scale);

            // The target comes from the HitParticle, which has already picked a random spot on the
            // defender.
            endPos = endObj.transform.position;
            // Staggers the shots: ball 3 starts 0.3 s after ball 0. fireDelay is set by its field
            // initializer before this constructor body runs.
            delay.SetTimeOut(Begin, fireDelay * i);
        }

        void Begin()
        {
            ball.gameObject.SetActive(true);
            beginObj.Show();
            // The ball starts at the attacker's scale and shrinks or grows to the defender's scale
            // during the flight.
            float scale = defShip.transform.localScale.x;
            Vector3 p = new Vector3(danScale*scale,danScale*scale,danScale*scale);
            transform.DOScale(p,duration);
            // The arc is 1.2 high when the target is above the ball and 3 otherwise, with a linear
            // ease over 1.3 s.
            tweener = transform.DOJump(endPos, endPos.y > transform.position.y ? 1.2f : 3f, 1, duration)
                .SetEase(Ease.Linear)
                .OnComplete(End);
            Proxies.sound.ShowSound("开炮");
        }

        void End()
        {
            tweener.Kill();
            tweener = null;
            ball.gameObject.SetActive(false);
            endObj.Show();
            if (isFirst)
            {
                DispatchEvent("开火动画第一下命中");
            }
            DispatchEvent("开火动画击中");
            if (isLast)
            {
                DispatchEvent("开火动画完成");
            }
        }

        private float duration = 1.3f;
        private float fireDelay = 0.1f;
        private Sequence tweener;

        /// <summary>
        /// Killing the tween skips its OnComplete, so End and its events never run for a cleared
        /// ball.
        /// </summary>
        public void Clear()
        {
            if(tweener != null)
            {
                tweener.Kill();
            }
        }
   }
}
