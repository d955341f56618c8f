/*
 * Lists the group-stage reward tiers from YuanyangData.zhengbaGroup as a scrolling column. The
 * first row is built from the template objects already in the content. ShowAward clones the
 * background, icon, text and number templates for each further tier, shifts them down by a fixed
 * spacing and wraps each set in a ZhengbaAwardItem. Rows are then filled in order, and any row
 * without a tier is hidden.
 */
namespace zhengba
{
    using framework.gui;
    using framwork.cc;
    using System.Collections.Generic;
    using UnityEngine;


    public class ZhengbaAward : Panel
    {
        private List<protobufdata.Param.ZhengbaGroup> zhengbaGroupList;
        private RectTransform contentRect;
        private Transform faceGroup;

        private Transform baseBg;
        private Transform baseTxtG;
        private Transform baseIconG;
        private Transform baseNumber;
        private List<ZhengbaAwardItem> itemList;

        /// <summary>
        /// Vertical distance between rows in local units, and also each row's share of the content
        /// height.
        /// </summary>
        private float space = 150;

        public static void Show()
        {
            Panel.InitPanel<ZhengbaAward>("carib/zhengbaAward", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            this.SetTitle(C.c("小组赛"));

            Transform content = Find("award/view/content");
            contentRect = content.GetComponent<RectTransform>();

            // Child 0 of each group is the template, and it also serves as the first row.
            baseBg = content.Find("bgGroup").GetChild(0);
            baseTxtG = content.Find("txtGroup").GetChild(0);
            baseIconG = content.Find("iconGroup").GetChild(0);
            faceGroup = content.Find("faceGroup");
            baseNumber = content.Find("numberGroup").GetChild(0);

            ZhengbaAwardItem item = new ZhengbaAwardItem(baseBg, baseTxtG, baseIconG, baseNumber, faceGroup);
            itemList = new List<ZhengbaAwardItem>();
            // itemList starts with the template row, so ShowAward clones only from index 1 onward.
            itemList.Add(item);

            // Runs once here; rows already in itemList are reused, not cloned again.
            ShowAward();

            this.SetVisible(true, false);
        }

        private void ShowAward()
        {
            List<protobufdata.Param.ZhengbaGroup> awards = managers.data.YuanyangData.zhengbaGroup;

            int length = awards.Count;
            // Content height is tiers times spacing: 6 tiers give 900.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, length * space);

            for (int i = itemList.Count; i < length; i++)
            {
                // Offset from the template: row 2 sits 300 below it.
                float tmpspace = i * space;

                // Clones are parented next to their templates, so each object stays in its own
                // group.
                Transform cloneBg = GameObject.Instantiate(baseBg, baseBg.parent);
                Transform cloneIconG = GameObject.Instantiate(baseIconG, baseIconG.parent);
                Transform cloneTxtG = GameObject.Instantiate(baseTxtG, baseTxtG.parent);
                Transform cloneNumber = GameObject.Instantiate(baseNumber, baseNumber.parent);

                Vector3 v3 = baseBg.localPosition;
                v3.y -= tmpspace;
                cloneBg.localPosition = v3;

                v3 = baseIconG.localPosition;
                v3.y -= tmpspace;
                cloneIconG.localPosition = v3;

                v3 = baseTxtG.localPosition;
                v3.y -= tmpspace;
                cloneTxtG.localPosition = v3;

                v3 = baseNumber.localPosition;
                v3.y -= tmpspace;
                cloneNumber.localPosition = v3;

                ZhengbaAwardItem item = new ZhengbaAwardItem(cloneBg, cloneTxtG, cloneIconG, cloneNumber, faceGroup);
                itemList.Add(item);
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                ZhengbaAwardItem item = itemList[i];
                // With no tiers the template row is hidden too, since itemList always holds it.
                if (awards.Count > i)
                {
                    item.Show(awards[i]);
                }
                else
                {
                    item.SetActive(false);
                }
            }
        }
    }
}
