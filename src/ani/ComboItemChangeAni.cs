/*
 * After a delay of 3, wraps each current child in a ComboItemChangeAniItem and schedules its Show
 * one after another, with dFrame between children.
 */
using UnityEngine;
using framework.gui;
using framework.utils;

namespace ani
{
    public class ComboItemChangeAni : MonoFrameObject
    {
        private Delay delay;
        public float dFrame = 3f;

        void Start()
        {
            delay = new Delay(this);
            delay.SetTimeOut(ShowAni, 3, true);
        }

        private void ShowAni()
        {
            // Children are counted when ShowAni runs, not at Start.
            int itemNum = this.transform.childCount;
            for (int j = 0; j < itemNum; j++)
            {
                Transform item = this.transform.GetChild(j);
                ComboItemChangeAniItem itemAni = new ComboItemChangeAniItem(item);
                // With dFrame 3 the children start at 0, 3, 6 and so on after the first delay.
                delay.SetTimeOut(itemAni.Show, j * dFrame, true);
            }

        }



    }


}
