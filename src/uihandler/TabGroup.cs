/*
 * Builds a TabBtn for each child of its transform, pairing child i with child i of the optional
 * text and alert groups. The set grows on demand by cloning the first tab, text and alert. The
 * number of labels decides how many tabs show, and surplus tabs are hidden rather than destroyed.
 * Selecting an index updates every tab's look and then reports the index to the callback given at
 * construction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace uihandler
{
    public class TabGroup : UIItem
    {
        public const int SELECTED_NONE = -1;
        public List<TabBtn> btns;
        public Color tabColor;
        public Color tabNormalColor;
        public Sprite tabNormalSprite;
        public Sprite tabSprite;
        public string[] labelList;
        public int selectIdx = SELECTED_NONE;
        private Action<int> selectAct;
        private Transform baseAlert;
        private Transform baseTab;
        private Transform baseTxt;
        private Transform alertGroup;
        private Transform txtGroup;

        public TabGroup(Transform transformV, Action<int> selectAct, Transform txtGroup = null,
            Transform alertGroup = null) : base(transformV)
        {
            this.selectAct = selectAct;
            var count = transform.childCount;
            this.txtGroup = txtGroup;
            this.alertGroup = alertGroup;
            btns = new List<TabBtn>();
            if (txtGroup != null) baseTxt = txtGroup.GetChild(0);
            baseTab = transform.GetChild(0);
            if (alertGroup != null) baseAlert = alertGroup.GetChild(0);
            // The text and alert groups need at least as many children as the tab container, and
            // every tab needs a SpritePicker, because these are read without checks.
            for (var i = 0; i < count; i++)
            {
                Transform alert = null;
                if (alertGroup != null) alert = alertGroup.GetChild(i);
                var childTxt = txtGroup == null ? null : txtGroup.GetChild(i);
                var btn = new TabBtn(transform.GetChild(i), childTxt, alert);
                btns.Add(btn);
                // Each pass overwrites these fields, so they end up holding the last tab's sprite
                // and colour values.
                tabNormalSprite = btn.normal;
                tabSprite = btn.picker.sprite;
                tabNormalColor = btn.normalColor;
                if (btn.colorPicker != null) tabColor = btn.colorPicker.color;
            }
        }

        public void SetData(string[] labels, float spNumX = 0, float spNumY = 0)
        {
            labelList = labels;
            var len = labels.Length;
            var sourBtn = btns[0];
            // Only labels beyond the existing tabs are cloned; for example, 3 tabs and 5 labels
            // clone indices 3 and 4.
            for (var i = btns.Count; i < len; i++)
            {
                // Offsets are measured from the first element, not from the previous clone: with
                // spNumX 100, clone 4 sits 400 right of tab 0, and spNumY moves clones downward.
                var spX = spNumX * i;
                var spY = spNumY * i;
                var newTab = UnityEngine.Object.Instantiate(baseTab, transform, false);
                Transform newTxt = null;
                if (baseTxt != null) newTxt = UnityEngine.Object.Instantiate(baseTxt, txtGroup, false);
                Transform newAlert = null;
                if (alertGroup != null)
                {
                    newAlert = UnityEngine.Object.Instantiate(baseAlert, alertGroup, false);
                    newAlert.transform.localPosition = new Vector3(baseAlert.transform.localPosition.x + spX,
                        baseAlert.transform.localPosition.y - spY, 0);
                }
                newTab.transform.localPosition =
                    new Vector3(baseTab.transform.localPosition.x + spX, baseTab.transform.localPosition.y - spY, 0);
                if (newTxt != null)
                    newTxt.transform.localPosition =
                        new Vector3(baseTxt.transform.localPosition.x + spX, baseTxt.transform.localPosition.y - spY, 0);

                var btn = new TabBtn(newTab, newTxt, newAlert);
                // A clone copies tab 0's current sprite, which may be the selected one, so its
                // normal look is reset to the captured values.
                btn.normal = tabNormalSprite;
                btn.normalColor = tabNormalColor;
                btns.Add(btn);
            }
            for (var i = 0; i < btns.Count; i++)
            {
                var btn = btns[i];
                if (labels.Length > i)
                {
                    btn.SetActive(true);
                    btn.SetData(labelList[i], SelectTab, i);
                }
                else
                {
                    btn.SetActive(false);
                }
            }
        }

        public bool IsSelectedNone()
        {
            return selectIdx == SELECTED_NONE;
        }

        public void SelectTab(TabBtn btn)
        {
            Select(btn.idx);
        }

        /// <summary>
        /// Check IsSelectedNone first: when nothing is selected, SELECTED_NONE (-1) is used as the
        /// list index.
        /// </summary>
        public TabBtn GetSelectedTab()
        {
            return btns[selectIdx];
        }

        public void Select(int idx, bool must = false)
        {
            // Reselecting the current index is ignored unless must is true, which forces the
            // visuals and the callback to run again.
            if (selectIdx == idx && !must) return;
            selectIdx = idx;
            if (btns == null) return;
            for (var i = btns.Count - 1; i >= 0; i--)
            {
                var btn = btns[i];
                btn.Select(i == idx);
            }
            selectAct(idx);
        }

        /// <summary>
        /// Only the visuals and the index are cleared; the selection callback is not called.
        /// </summary>
        public void ClearSelected()
        {
            if (selectIdx != SELECTED_NONE)
            {
                btns[selectIdx].Select(false);
                selectIdx = SELECTED_NONE;
            }
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            if (txtGroup != null) txtGroup.gameObject.SetActive(bl);
        }
    }
}
