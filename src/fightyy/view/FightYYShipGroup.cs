/*
 * Maps a team's ships onto a fixed set of ship slots taken from a transform's children. currList
 * holds only the ships still shown as alive; firing uses it, and losses remove ships from it. All
 * slots share one Delay, driven by a MonoFrameObject added to the group's object, so Clear cancels
 * every pending shot and clean-up. The cube transform sets the volume that incoming shots aim at.
 */
using fightyy.model;
using framework;
using framework.gui;
using framework.utils;
using messages.down;
using System.Collections.Generic;
using UnityEngine;

namespace fightyy.view
{
    public class FightYYShipGroup
    {
        private List<FightYYShipItem> shipList;
        public List<FightYYShipItem> currList;
        public YuanyangTeam data;
        private Transform cube;
        private Delay delay;

        public FightYYShipGroup(Transform transform, Transform cube)
        {
            var count = transform.childCount;
            delay = new Delay(transform.gameObject.AddComponent<MonoFrameObject>());
            this.cube = cube;
            shipList = new List<FightYYShipItem>(count);
            for(int i=0; i<count; i++)
            {
                var temp = transform.GetChild(i);
                var item = new FightYYShipItem(temp, delay);
                shipList.Add(item);
            }
        }

        /// <summary>
        /// The point is random inside a box centred on the cube's world position, with half-sizes
        /// from its localScale. For example, a scale x of 2 gives an x offset between -1 and 1.
        /// </summary>
        public Vector3 GetBeatPos(bool isMiss)
        {
            var diff = new Vector3(Random.Range(-cube.localScale.x / 2f, cube.localScale.x / 2f),
               Random.Range(-cube.localScale.y / 2f, cube.localScale.y / 2f), Random.Range(-cube.localScale.z / 2f, cube.localScale.z / 2f));
            return cube.transform.position + diff;
        }

        /// <summary>
        /// Ships beyond the slot count are not shown, and slots beyond the ship count are closed.
        /// </summary>
        public void ShowData(YuanyangTeam data)
        {
            this.data = data;
            currList = new List<FightYYShipItem>(data.shiplist.Count);
            for (int i=0; i<shipList.Count; i++)
            {
                var item = shipList[i];
                if(data.shiplist.Count>i)
                {
                    item.Show(data.shiplist[i]);
                    currList.Add(item);
                }
                else
                {
                    item.Close();
                }
            }
        }

        public void Close()
        {
            foreach(var item in shipList)
            {
                item.Close();
            }
        }

        public void Fire(FightYYShipGroup defGroup)
        {
            foreach(var item in currList)
            {
                item.Fire(defGroup);
            }
        }

        public void Clear()
        {
            foreach (var item in shipList)
            {
                item.Clear();
            }
            delay.ClearTimeOut();
            data = null;
        }

        /// <summary>
        /// Matching ships are collected first and removed afterwards, because currList cannot be
        /// changed while the foreach loops over it.
        /// </summary>
        public void ShowLost(List<int> lostList)
        {
            var list = new List<FightYYShipItem>();
            foreach(var item in currList)
            {
                if (lostList.Contains(item.data.shipid))
                {
                    item.DieAct();
                    list.Add(item);
                }
            }
            foreach (var item in list)
                currList.Remove(item);
        }

        /// <summary>
        /// Emptying currList means later Fire calls from this group send no shots.
        /// </summary>
        public void ShowLostAll()
        {
            foreach (var item in currList)
            {
                item.DieAct();
            }
            currList.Clear();
        }
    }
}
