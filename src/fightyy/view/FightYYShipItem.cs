/*
 * One ship slot: it shows a pooled face and fires shots at an enemy group on timers from the
 * shared Delay. The balls are kept in ballList until FireDone or Clear returns them to the pool.
 */
using fightyy.model;
using framework.utils;
using messages.down;
using System.Collections.Generic;
using UnityEngine;

namespace fightyy.view
{
    public class FightYYShipItem
    {
        public ShipDetail data;
        FightYYShipFace face;
        public Transform transform;
        private Delay delay;

        const int fireCount = 3;
        const float fireDelay = 0.3f;
        
        private List<BallYY> ballList;
        const float danScale = .4f;

        /// <summary>
        /// The slot's own sprite is cleared so that only the pooled face shows.
        /// </summary>
        public FightYYShipItem(Transform shipT, Delay delay)
        {
            this.delay = delay;
            transform = shipT;
            transform.gameObject.GetComponent<SpriteRenderer>().sprite = null;
            ballList = new List<BallYY>();
        }

        public void Show(ShipDetail ship)
        {
            data = ship;
            face = FightYYPool.GetFace(data.data);
            face.transform.SetParent(transform, false);
            face.transform.gameObject.SetActive(true);
            transform.gameObject.SetActive(true);
        }

        /// <summary>
        /// Three balls are scheduled, at 0.5, 0.8 and 1.1 seconds, each aimed at a random point in
        /// the defending group's cube. FireDone returns all of them to the pool at 3.7 seconds.
        /// </summary>
        public void Fire(FightYYShipGroup defGroup)
        {
            var firePos = face.faceData.fight.firePos_Scale;

            for (int i=0;i<fireCount;i++)
            {
                var isShot = XMath.GetRandom(0, 5) < 2;
                var ball = FightYYPool.GetBall(isShot);
                // The while loop wraps the shot index around the fire positions, like a modulo.
                // For example, with 2 positions, shots 0, 1 and 2 use positions 0, 1 and 0.
                ballList.Add(ball); int current = i;
                while (current >= firePos.Length)
                    current -= firePos.Length;
                var pos = firePos[current];
                ball.SetFireData(pos, face, defGroup.GetBeatPos(true));
                delay.SetTimeOut(ball.Fire, fireDelay * i + 0.5f); 
            }

            delay.SetTimeOut(FireDone, 3.7f);
        }

        void FireDone()
        {
            foreach (var ball in ballList)
                FightYYPool.ReturnBall(ball);
            ballList.Clear();
        }

        public void Close()
        {
            transform.gameObject.SetActive(false);
            data = null;
        }

        /// <summary>
        /// Returns the balls and the face to the pool. Timers that are still pending are cancelled
        /// only by the group's Delay.ClearTimeOut.
        /// </summary>
        public void Clear()
        {
            foreach (var ball in ballList)
                FightYYPool.ReturnBall(ball);
            if(face!=null)
            {
                FightYYPool.ReturnFace(face);
                face = null;
            }
            ballList.Clear();
        }

        public void DieAct()
        {
            face.DieAct();
        }
    }
}
