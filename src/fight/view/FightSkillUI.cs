/*
 * Shows a vertical list of skill names on a pooled "skillUI" prefab. ShowSkill reuses
 * FightSkillItem rows by index and creates new rows only when the list is longer than the cache.
 * It then hides rows past the current list. The single-id overload wraps the id in a one-element
 * list. Each row fetches its skill by id, places itself 80 units per index, and colours its text
 * by skill quality.
 */
using framwork.cc;
using messages.down;
using managers.data;
using managers;
using static protobufdata.Param;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using framework.utils;
using framework.service;
using utils;
using fight.model;

namespace fight.view
{
    public class FightSkillUI
    {
        public GameObject gameObject;

        /// <summary>
        /// Rows are only ever added; rows that are not needed are hidden, never removed.
        /// </summary>
        List<FightSkillItem> items = new List<FightSkillItem>(10);

        public FightSkillUI()
        {
            this.gameObject = FightPool.GetPrefab("skillUI");
            this.gameObject.SetActive(false);
        }

        public void ShowSkill(List<int> kungfu)
        {
            this.gameObject.SetActive(true);

            // For example, three ids with five cached rows show rows 0 to 2, and the second loop
            // closes rows 3 and 4.
            for (int i = 0; i < kungfu.Count; i++)
            {
                var sid = kungfu[i];
                FightSkillItem item;
                if (this.items.Count > i)
                {
                    item = items[i];
                }
                else
                {
                    item = new FightSkillItem(this.gameObject.transform);
                    this.items.Add(item);
                }
                item.Show(sid, i);
            }

            // An empty list closes every row but still leaves the panel active.
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                if (kungfu.Count <= i)
                {
                    item.Close();
                }
            }
        }

        /// <summary>
        /// Close and Clear both only hide the root; rows keep their skill until the next ShowSkill.
        /// </summary>
        public void Close()
        {
            this.gameObject.SetActive(false);
        }

        public void ShowSkill(int kungfu)
        {
            List<int> list = new List<int>();
            list.Add(kungfu);
            this.ShowSkill(list);
        }

        public void Clear()
        {
            this.gameObject.SetActive(false);
        }
    }

    class FightSkillItem
    {
        public const float skillReadyTime = .2f;
        public Kungfu skill;

        Text txt;
        GameObject gameObject;
        int idx;

        public FightSkillItem(Transform parent)
        {
            this.gameObject = FightPool.GetPrefab("skillName", parent).gameObject;
            this.gameObject.transform.localScale = Vector3.one;
            this.txt = this.gameObject.transform.Find("txt").GetComponent<Text>();
        }

        public void Show(int sid, int idx)
        {
            this.skill = SkillData.GetSkill(sid);
            this.idx = idx;
            this.ShowKungfu();
        }

        private void ShowKungfu()
        {

            this.gameObject.SetActive(true);
            // Index 2, for example, sits at y 160.
            this.gameObject.transform.localPosition = new Vector3(0, idx * 80, 0);
            this.txt.text = this.skill.name;
            this.txt.color = UnityUtils.GetColor(Style.GetQualityColor(this.skill.quality));
        }

        public void Close()
        {
            this.skill = null;
            this.gameObject.SetActive(false);
        }
    }
}
