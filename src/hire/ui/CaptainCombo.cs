/*
 * Lists every captain combo from CaptainData.comboList as rows in a scroll view, in one of two
 * display modes: initial effect or highest effect. Each row is built from five transforms, one in
 * each of five parallel groups: background, team name, captain names, effect and number. Every new
 * row is cloned from the first child of each group and moved down by a fixed step. Both mode
 * buttons sort the shared combo list by order and add rows until there is one per combo. They then
 * refill every row in the chosen mode and resize the content to fit.
 */
using managers;
using framwork.cc;
using managers.data;
using messages.down;
using static protobufdata.Param;
using ship.ui;
using System;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace hire.ui
{
    public class CaptainCombo : UIItem
    {
        private List<CaptainsLookItem> itemList;

        /// <summary>
        /// The mode passed to each row's Show; true means the highest-effect display.
        /// </summary>
        private bool isHighestEf;

        private RectTransform contentRect;
        /// <summary>
        /// Vertical spacing per row in local units, used both to offset cloned rows and to size the
        /// content.
        /// </summary>
        private const int spNum = 125;


        private protobufdata.Param.CaptainCombo combo;

        private Transform bgGroup;
        private Transform teamNameGroup;
        private Transform captainsNameGroup;
        private Transform effectGroup;
        private Transform numberGroup;

        /// <summary>
        /// The first child of each group is the template for all clones and also serves as row 0
        /// itself.
        /// </summary>
        private Transform baseBg;
        private Transform baseTN;
        private Transform baseCN;
        private Transform baseEF;
        private Transform baseNB;

        private Button initBtn;
        private Button highestBtn;
        private Transform iB;
        /// <summary>
        /// Highlight children of the two mode buttons; exactly one is active, to mark the current
        /// mode.
        /// </summary>
        private Transform hB;

        public CaptainCombo(Transform transformV) : base(transformV)
        {
            Transform content = Find("items/view/content");
            contentRect = content.GetComponent<RectTransform>(); //content
            bgGroup = content.Find("bgGroup");
            baseBg = bgGroup.GetChild(0);
            teamNameGroup = content.Find("teamnameGroup");
            baseTN = teamNameGroup.GetChild(0);
            captainsNameGroup = content.Find("captainsnameGroup");
            baseCN = captainsNameGroup.GetChild(0);
            effectGroup = content.Find("effectGroup");
            baseEF = effectGroup.GetChild(0);
            numberGroup = content.Find("numberGroup");
            baseNB = numberGroup.GetChild(0);

            GetChild<Text>("bg/t1").text = C.c("收集状态");

            initBtn = transform.Find("btn/btn0").GetComponent<Button>();
            highestBtn = transform.Find("btn/btn1").GetComponent<Button>();
            iB = initBtn.transform.GetChild(0);
            hB = highestBtn.transform.GetChild(0);

            itemList = new List<CaptainsLookItem>();


            // Row 0 wraps the template transforms directly, so the clone loops below start at
            // index 1.
            CaptainsLookItem basei = new CaptainsLookItem(baseBg, baseTN, baseCN, baseEF, baseNB);
            itemList.Add(basei);

            initBtn.onClick.AddListener(ClickInitBtn);
            highestBtn.onClick.AddListener(ClickHighestBtn);

            // The combo opens in initial-effect mode.
            ClickInitBtn();
        }

        public void Show()
        {
            SetActive();
        }

        private void ClickInitBtn()
        {
            iB.gameObject.SetActive(true);
            hB.gameObject.SetActive(false);

            isHighestEf = false;
            List<protobufdata.Param.CaptainCombo> comboList = CaptainData.comboList;
            // The shared CaptainData.comboList is sorted in place, so other readers of that list
            // also see it ordered by order.
            comboList.Sort((x, y) =>
            {
                return x.order.CompareTo(y.order);
            });
            int count = comboList.Count;
            // Rows are only added, never removed; a later call reuses the rows built before.
            // Example: with 1 row and 4 combos, rows 1–3 are cloned.
            for (int i = itemList.Count; i < count; i++)
            {
                // Example: row 3 gets k = 125 * 3 = 375, placing it 375 units below the template.
                int k = spNum * i;
                Transform bg = UnityEngine.Object.Instantiate(baseBg, bgGroup);
                bg.localPosition = new Vector3(baseBg.localPosition.x, baseBg.localPosition.y - k, 0);

                Transform tn = UnityEngine.Object.Instantiate(baseTN, teamNameGroup);
                tn.localPosition = new Vector3(baseTN.localPosition.x, baseTN.localPosition.y - k, 0);

                Transform cn = UnityEngine.Object.Instantiate(baseCN, captainsNameGroup);
                cn.localPosition = new Vector3(baseCN.localPosition.x, baseCN.localPosition.y - k, 0);

                Transform ef = UnityEngine.Object.Instantiate(baseEF, effectGroup);
                ef.localPosition = new Vector3(baseEF.localPosition.x, baseEF.localPosition.y - k, 0);

                Transform nb = UnityEngine.Object.Instantiate(baseNB, numberGroup);
                nb.localPosition = new Vector3(baseNB.localPosition.x, baseNB.localPosition.y - k, 0);

                CaptainsLookItem item = new CaptainsLookItem(bg, tn, cn, ef, nb);
                itemList.Add(item);
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                CaptainsLookItem cItem = itemList[i];
                cItem.Show(comboList[i], isHighestEf);
            }

            // Content height is count * spNum. Example: 8 combos give 1000, so the scroll view
            // covers exactly the rows shown.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, count * spNum);
        }

        /// <summary>
        /// Does the same as ClickInitBtn, but with the opposite highlight and isHighestEf set to
        /// true.
        /// </summary>
        private void ClickHighestBtn()
        {
            hB.gameObject.SetActive(true);
            iB.gameObject.SetActive(false);

            isHighestEf = true;
            List<protobufdata.Param.CaptainCombo> comboList = CaptainData.comboList;
            comboList.Sort((x, y) =>
            {
                return x.order.CompareTo(y.order);
            });
            int count = comboList.Count;
            for (int i = itemList.Count; i < comboList.Count; i++)
            {
                int k = spNum * i;
                Transform bg = UnityEngine.Object.Instantiate(baseBg, bgGroup);
                bg.localPosition = new Vector3(baseBg.localPosition.x, baseBg.localPosition.y - k, 0);

                Transform tn = UnityEngine.Object.Instantiate(baseTN, teamNameGroup);
                tn.localPosition = new Vector3(baseTN.localPosition.x, baseTN.localPosition.y - k, 0);

                Transform cn = UnityEngine.Object.Instantiate(baseCN, captainsNameGroup);
                cn.localPosition = new Vector3(baseCN.localPosition.x, baseCN.localPosition.y - k, 0);

                Transform ef = UnityEngine.Object.Instantiate(baseEF, effectGroup);
                ef.localPosition = new Vector3(baseEF.localPosition.x, baseEF.localPosition.y - k, 0);

                Transform nb = UnityEngine.Object.Instantiate(baseNB, numberGroup);
                nb.localPosition = new Vector3(baseNB.localPosition.x, baseNB.localPosition.y - k, 0);

                CaptainsLookItem item = new CaptainsLookItem(bg, tn, cn, ef, nb);
                itemList.Add(item);
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                CaptainsLookItem cItem = itemList[i];
                cItem.Show(comboList[i], isHighestEf);
            }

            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, count * spNum);
        }

        public void Close()
        {
            SetActive(false);
        }
    }
}
