/*
 * Drives one selectable skill row: Show stores the KungfuGuide, writes its name in quality style
 * and loads its icon sprite from Proxies.res by resid, and a click passes the row to the handler
 * from the constructor.
 */
using System;
using managers;
using Param = protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace captain.ui
{
    public class CaptainSkillItem : UIItem
    {
        private Text nameTxt;
        private Image icon;
        /// <summary>
        /// Holds the last skill shown; Close hides the row but keeps this value.
        /// </summary>
        public Param.KungfuGuide skill;
        Action<CaptainSkillItem, bool> SelectSkill;
        public CaptainSkillItem(Transform bgT, Transform iconT, Transform txtT, Action<CaptainSkillItem, bool> selectFunc) : base(bgT)
        {
            icon = iconT.GetComponent<Image>();
            nameTxt = txtT.GetComponent<Text>();
            SelectSkill = selectFunc;
            SetActive(false);
            UseClick();
        }

        /// <summary>
        /// The icon and text are separate objects from the root, so each is toggled along with it.
        /// </summary>
        public override void SetActive(bool bl)
        {
            gameObject.SetActive(bl);
            icon.gameObject.SetActive(bl);
            nameTxt.gameObject.SetActive(bl);
        }

        protected override void OnClickHandler()
        {
            SelectSkill(this, false);
        }

        public void Close()
        {
            SetActive(false);
        }

        public void Show(Param.KungfuGuide skill)
        {
            this.skill = skill;
            nameTxt.text = DisStyle.GetQualityName(skill.name, skill.quality);
            icon.sprite = Proxies.res.GetRes(skill.resid);
            SetActive(true);
        }
    }
}
