/*
 * Moves an arrow, the first child, through the positions of the remaining children, stepping once
 * per timer tick and wrapping round. A MonoFrameObject added at Awake drives the repeating timer.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using framework.gui;
using framework.utils;

namespace ani
{
    public class CityArrowAniScript : MonoBehaviour
    {

        private Transform ani;

        private List<Vector2> posList;

        private int stepIdx;

        void Awake()
        {
            ani = transform.GetChild(0);
            posList = new List<Vector2>(transform.childCount-1);
            // Children from index 1 on are waypoints only. Their local positions are read once at
            // Awake and stored as Vector2, so z is dropped.
            for (int i = 1; i < transform.childCount; i++)
            {
                Vector3 pos = transform.GetChild(i).localPosition;
                posList.Add(pos);
            }

            MonoFrameObject mono = this.gameObject.AddComponent<MonoFrameObject>();
            var timer = new XTimer(mono,30, OnTimer,true);
            timer.Start();

            this.stepIdx = 0;
        }

        void OnTimer()
        {
            stepIdx++;
            // With three waypoints the arrow visits 1, 2, 0, 1 and so on. The first tick moves it
            // to the second waypoint, not the first.
            if (stepIdx >= posList.Count) stepIdx = 0;
            ani.transform.localPosition = posList[stepIdx];
        }
    }

}
