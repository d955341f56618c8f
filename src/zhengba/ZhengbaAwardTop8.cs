/*
 * Lists the final-stage rewards from YuanyangData.zhengbaFinal in a scrolling column, built the
 * same way as ZhengbaAward but without a number column. The template row becomes the first item.
 * ShowAward clones the background, icon and text templates for each further entry, offsetting them
 * downward by space. Each row is filled through ZhengbaAwardItem.Show0, which does not need the
 * number object.
 */
namespace zhengba
{
    using framework.gui;
    using framwork.cc;
    using System.Collections.Generic;
    using UnityEngine;


    public class ZhengbaAwardTop8 : Panel
    {
        private List<protobufdata.Param.ZhengbaGroup> zhengbaGroupList;
        private RectTransform contentRect;
        private Transform faceGroup;

        private Transform baseBg;
        private Transform baseTxtG;
        private Transform baseIconG;
        private List<ZhengbaAwardItem> itemList;

        private float space = 150;

        public static void Show()
        {
            Panel.InitPanel<ZhengbaAwardTop8>("carib/zhengbaAwardTop8", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            this.SetTitle(C.c("八强赛奖励"));

            Transform content = Find("award/view/content");
            contentRect = content.GetComponent<RectTransform>();

            baseBg = content.Find("bgGroup").GetChild(0);
            baseTxtG = content.Find("txtGroup").GetChild(0);
            baseIconG = content.Find("iconGroup").GetChild(0);
            faceGroup = content.Find("faceGroup");

            // A null number means these rows have no rank label, which is why Show0 is used below.
            ZhengbaAwardItem item = new ZhengbaAwardItem(baseBg, baseTxtG, baseIconG, null, faceGroup);
            itemList = new List<ZhengbaAwardItem>();
            itemList.Add(item);

            ShowAward();

            this.SetVisible(true, false);
        }

        private void ShowAward()
        {
            List<protobufdata.Param.ZhengbaFinal> awards = managers.data.YuanyangData.zhengbaFinal;

            int length = awards.Count;
            // Height is entries times spacing, e.g. 8 entries give 1200.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, length * space);

            for (int i = itemList.Count; i < length; i++)
            {
                // Clone i is placed i*space below the template, e.g. 150 for the second row.
                float tmpspace = i * space;

                Transform cloneBg = GameObject.Instantiate(baseBg, baseBg.parent);
                Transform cloneIconG = GameObject.Instantiate(baseIconG, baseIconG.parent);
                Transform cloneTxtG = GameObject.Instantiate(baseTxtG, baseTxtG.parent);

                Vector3 v3 = baseBg.localPosition;
                v3.y -= tmpspace;
                cloneBg.localPosition = v3;

                v3 = baseIconG.localPosition;
                v3.y -= tmpspace;
                cloneIconG.localPosition = v3;

                v3 = baseTxtG.localPosition;
                v3.y -= tmpspace;
                cloneTxtG.localPosition = v3;

                ZhengbaAwardItem item = new ZhengbaAwardItem(cloneBg, cloneTxtG, cloneIconG, null, faceGroup);
                itemList.Add(item);
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                ZhengbaAwardItem item = itemList[i];
                if (awards.Count > i)
                {
                    // Show0 rather than Show, because Show writes the number text these rows lack.
                    item.Show0(awards[i]);
                }
                else
                {
                    // Rows past the entry count are hidden; with an empty list this hides the
                    // template row as well.
                    item.SetActive(false);
                }
            }
        }
    }
}
