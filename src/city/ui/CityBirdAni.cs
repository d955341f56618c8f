/*
 * Rotates the object around z through a looping list of steps with DOTween. Each tween's
 * OnComplete calls Trun for the next step, so only one rotation runs at a time, and the list
 * starts over after its last entry.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
namespace city.ui
{
    public class CityBirdAni: MonoBehaviour
    {
        int idx = 0;
        /// <summary>
        /// Each pair is {target z angle in degrees, duration in seconds}. For example, the first
        /// step turns to 86° over 1 s.
        /// </summary>
        protected List<int[]> time = new List<int[]>() { new int[] { 86, 1 }, new int[] { 48, 2 }, new int[] { 80, 2 },
            new int[] { 136, 3 },  new int[] { 200, 1 }, new int[] { 260, 3 }, new int[] { 322, 2 },
            new int[] { 389, 1 }, new int[] { 455, 2 }, new int[] { 528, 1 }, new int[] { 583, 1 }, new int[] { 655, 2 },
            new int[] { 734, 1 }, new int[] { 800, 3 }, new int[] { 783, 3 } };
        public CityBirdAni()
        {
        }

        public void Start()
        {
            Trun();
        }

        private void Trun()
        {
            // The wrap happens before Ani reads the list. After the fifteenth step idx is 15, so
            // it goes back to 0.
            if (idx == time.Count)
            {
                idx = 0;
            }
            Ani();
            idx++;

        }

        private void Ani()
        {
            int[] itemTime = time[idx];
            // Only z is set from the list. x and y are taken from the current localRotation.
            var s = gameObject.transform.DOLocalRotate(new Vector3(gameObject.transform.localRotation.x, gameObject.transform.localRotation.y, itemTime[0]), itemTime[1]).OnComplete(ItemAniDone);
        }
        private void ItemAniDone()
        {
            Trun();
        }


    }
}
