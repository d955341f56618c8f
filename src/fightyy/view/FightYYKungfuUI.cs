/*
 * Shows martial-skill names on a fixed set of text labels, one label for each child of the
 * container. The id list goes through ObjectUtils.Shuffle before each label in turn takes the id
 * at its index and shows that skill's name, styled by its quality.
 */
using System.Collections.Generic;
using UnityEngine;
using uihandler;
using UnityEngine.UI;
using static protobufdata.Param;
using utils;

namespace fightyy.view
{
    public class FightYYKungfuUI:UIItem
    {
        private List<FightYYKungfuUIItem> txtList;
        public FightYYKungfuUI(Transform transformV) : base(transformV)
        {
            txtList = new List<FightYYKungfuUIItem>();
            for(int i=0; i < transformV.childCount; i++)
            {
                var item = new FightYYKungfuUIItem(transformV.GetChild(i));
                txtList.Add(item);
            }
        }

        /// <summary>
        /// Labels with no matching list entry are left as they were, since only indices below the
        /// list length are touched.
        /// </summary>
        public void Show(List<int> list)
        {
            var num = txtList.Count;
            ObjectUtils.Shuffle(list);
            for(int i=0; i<num; i++)
            {
                if(list.Count>i)
                    txtList[i].Show(list[i]);
            }
        }
    }

    class FightYYKungfuUIItem: UIItem
    {
        private Text txt;
        /// <summary>
        /// The alpha is zero, so a label stays invisible after Show turns it on unless its colour
        /// is changed somewhere else.
        /// </summary>
        private Color aColor = new Color(1, 1, 1, 0);
        public FightYYKungfuUIItem(Transform transformV) : base(transformV)
        {
            txt = transformV.GetComponent<Text>();
            txt.gameObject.SetActive(false);
            txt.color = aColor;
        }

        public void Show(int kungfuid)
        {
            var kungfu = managers.data.SkillData.GetSkill(kungfuid);
            txt.text = DisStyle.GetQualityName(kungfu.name, kungfu.quality);
            txt.gameObject.SetActive(true);
        }

    }
}
