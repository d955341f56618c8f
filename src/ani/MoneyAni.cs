/*
 * Plays the coins-earned animation. It loads the prefab onto the animation canvas and picks how
 * many coins to show from the profit. It scatters their start points around the template coin
 * "bi", and each MoneyAniItem pops in, waits, then flies to the money counter. len counts the
 * coins still in flight, and the prefab is destroyed when it reaches zero.
 */
using framework;
using framework.utils;
using managers;
using System.Collections.Generic;
using UnityEngine;
using mainui.ui;
using DG.Tweening;
using utils;

namespace ani
{

    public class MoneyAni
    {
        private int len;
        private GameObject ani;
        public MoneyAni(long profit)
        {
            ani = GetAni("Prefabs/ani/获得银币", Core.aniCanvas.gameObject.transform);
            Delay delay = new Delay(ani.AddComponent<framework.gui.MonoFrameObject>());
            Transform bi = ani.transform.Find("bi");

            // Coin count steps with profit: 3500 or less gives 3, up to 10000 gives 5, and more
            // gives 7.
            if (profit <= 3500)
            {
                len = 3;
            }
            else if (profit <= 10000)
            {
                len = 5;
            }
            else
            {
                len = 7;
            }


            List<Vector3> list = new List<Vector3>(len);
            // Builds a symmetric range round zero. For len 5, min is -2 and max is 3, so i runs -2
            // to 2 and gives exactly len points spaced 0.6 apart.
            int min = -Mathf.FloorToInt(len / 2f);
            int max = -min + 1;
            float space = 0.6f;
            for (int i = min; i < max; i++)
            {
                // Each point gets a random offset on both axes from XMath.GetRandom(-5, 5) divided
                // by 10.
                float x = (i * space) + XMath.GetRandom(-5, 5) / 10f;
                float y = XMath.GetRandom(-5, 5) / 10f;
                Vector3 pos = new Vector3(bi.position.x + x, bi.position.y + y, bi.position.z);
                list.Add(pos);
            }
            // The shuffle lets the staggered start order jump around instead of sweeping left to
            // right.
            list.Shuffle();

            for (int j = 0; j < len; j++)
            {
                new MoneyAniItem(delay, j* 0.05f,bi, list[j], AniDone);
            }
        }

        /// <summary>
        /// Each finished coin counts len down, and the last one destroys the whole prefab.
        /// </summary>
        private void AniDone()
        {
            len--;
            if (len == 0)
            {
                MonoBehaviour.Destroy(ani);
            }

        }


        private GameObject GetAni(string path, Transform parant = null)
        {
            GameObject ani;
            if (parant == null)
            {
                ani = MonoBehaviour.Instantiate(Proxies.res.Load(path)) as GameObject;
            }
            else
            {
                ani = MonoBehaviour.Instantiate(Proxies.res.Load(path), parant) as GameObject;
            }

            return ani;
        }
    }

    class MoneyAniItem
    {
        private Transform transform;
        private Transform bi;
        private Vector3 pos;
        private Delay delay;
        private System.Action aniDone;
        public MoneyAniItem(Delay delay,float f,Transform bi, Vector3 pos,System.Action aniDone)
        {
            // The coin with zero delay reuses the template bi itself. The later coins are cloned
            // from it under the same parent when their turn comes.
            if(f == 0)
            {
                transform = bi;
            }
            this.aniDone = aniDone;
            this.pos = pos;
            this.bi = bi;
            this.delay = delay;
            delay.SetTimeOut(NewBi, f);
        }

        private void NewBi()
        {
            if (transform == null)
            {
                transform = UnityEngine.Object.Instantiate<Transform>(bi,bi.parent,false);
            }
            transform.position = pos;
            // A coin rests at its scattered point for 0.6, then flies for 0.3.
            delay.SetTimeOut(Move, 0.6f);

        }

        private void Move()
        {
            // The target is read when the move starts, so it follows the counter's position at
            // that moment.
            Vector3 endPos = MainInfoUI.instance.moneyCoin.position;
            
            var item = transform.DOMove(endPos, 0.3f);
            item.OnComplete(AniDone);

        }

        private void AniDone()
        {
            aniDone();
            UnityEngine.Object.Destroy(transform.gameObject);
        }
    }

}
