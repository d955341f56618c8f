/*
 * One row of the fleet panel, made of six separate transforms (text block, tip, buttons, icons,
 * ribbon and background) that are shown and hidden together. Show fills the head icon, name,
 * power, four stats and skill icons from a team, taking the name and head art from the NPC table
 * when foo is 1. Close switches the row to showing only its tip. Clone copies all six transforms
 * under their parents and shifts them down to make the next row.
 */
using System.Collections.Generic;
using factory.ui;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace carib.siege
{
    public class SiegeQueueItem : UIItem
    {
        /// <summary>
        /// Vertical distance between rows in local units. Row idx is placed idx * 156 below the
        /// source row, so row 3 sits 468 lower.
        /// </summary>
        private const int sp = 156;
        private Transform frontGroup;
        private Transform faceGroup;

        private Icon iconHead;
        
        private List<Icon> icons;
        private Text timeTxt;
        private Transform tipsTxt;
        private Text nameTxt;
        private Text powerTxt;
        private Text prop1Txt;
        private Text prop2Txt;
        private Text prop3Txt;
        private Text prop4Txt;
        private YuanyangTeam data;
        private int idx;
        private Transform btnG;
        private Transform caidai;
        private Transform bg;
        /// <summary>
        /// Order matters: indices 0 to 5 match the constructor's transformV, tipsTxt, btnG, iconG,
        /// caidai and bg. Clone relies on this when it passes CloneT(0) to CloneT(5) back into the
        /// constructor.
        /// </summary>
        private List<Transform> tList;


        public SiegeQueueItem(int idx, Transform transformV, Transform tipsTxt,
            Transform btnG,Transform iconG, Transform caidai,Transform bg,
            Transform faceGroup,Transform frontGroup) : base(transformV)
        {
            this.idx = idx;
            this.faceGroup = faceGroup;
            this.frontGroup = frontGroup;
            this.tipsTxt = tipsTxt;
            this.btnG = btnG;
            this.bg = bg;
            this.caidai = caidai;

            tList = new List<Transform>();
            tList.Add(transformV);
            tList.Add(tipsTxt);
            tList.Add(btnG);
            tList.Add(iconG);
            tList.Add(caidai);
            tList.Add(bg);

            timeTxt = GetChild<Text>("timeTxt");

            // The label is 1-based, so row 0 reads 1.
            GetChild<Text>("idxTxt").text = (idx + 1).ToString();

            tipsTxt.GetComponent<Text>().text = C.c("无舰队");

            GetChild<Text>("t1").text = C.c("总耐久");
            GetChild<Text>("t2").text = C.c("总防御");
            GetChild<Text>("t3").text = C.c("总攻击");
            GetChild<Text>("t4").text = C.c("总射速");

            nameTxt = GetChild<Text>("nameTxt");
            powerTxt = GetChild<Text>("powerTxt");
            prop1Txt = GetChild<Text>("prop1Txt");
            prop2Txt = GetChild<Text>("prop2Txt");
            prop3Txt = GetChild<Text>("prop3Txt");
            prop4Txt = GetChild<Text>("prop4Txt");

            icons = new List<Icon>();

            // Child 0 of iconG is the 128 by 128 head icon, and every later child becomes an 80 by
            // 80 skill icon, so icons holds childCount - 1 entries.
            iconHead = new Icon( iconG.GetChild(0),128,128, null, faceGroup, frontGroup);

            for (int i = 0; i < iconG.childCount-1; i++)
            {
                Icon icon = new Icon(iconG.GetChild(i+1),80,80, null, faceGroup, frontGroup);
                icons.Add(icon);
            }
        }

        public void Show(YuanyangTeam data)
        {
            this.data = data;

            // SetV runs first because it activates every skill icon; the loop below then hides
            // icons with no skill. In the reverse order the empty icons would stay visible.
            SetV(true);
            
            powerTxt.text = C.c("战力") + " " + data.power;
            
            prop1Txt.text = data.lifemax.ToString();
            prop2Txt.text = data.defense.ToString();
            prop3Txt.text = data.attack.ToString();
            prop4Txt.text = data.aSpd.ToString();
            
            string str;

            // foo 1 takes the name and head art from the NPC name table, coloured by quality. Any
            // other value uses the player's role name and resid.
            if (data.foo == 1)
            {
                //npc
                Name npcName = FubenData.GetNpcName(data.fooId);

                str = DisStyle.GetQualityName(npcName.name, data.quality);
                iconHead.ShowRes(npcName.resid);
            }
            else
            {
                str = DisStyle.GetRoleName(data.rolename, data.server, true);
                iconHead.ShowRes(data.resid);
            }

            nameTxt.text = str;

            for (int i = 0; i < icons.Count; i++)
            {
                Icon icon = icons[i];

                // Skill icon i shows kungfulist[i], and icons beyond the list are hidden.
                if (data.kungfulist.Count > i)
                {
                    int id = data.kungfulist[i];
                    Kungfu kungFu = SkillData.GetSkill(id);
                    icon.ShowData(kungFu);
                }
                else
                {
                    icon.SetActive(false);
                }
            }

            tipsTxt.gameObject.SetActive(false);
        }
        
        private void OnTimer()
        {
            // lefttime and XTimer.GetTimer are compared directly, and the difference is divided by
            // 1000 for hhmmss, so 90500 becomes 90 seconds. At zero or below the row closes.
            long time = data.lefttime - XTimer.GetTimer();
            
            if (time <= 0)
            {
                Close();
            }
            else
            {
                timeTxt.text = C.c("剩余时间:")  + TimeFormatter.hhmmss((int) (time / 1000));
            }
        }

        public void Close()
        {
            SetV(false);
        }

        private void SetV(bool bl)
        {
            caidai.gameObject.SetActive(bl);
            btnG.gameObject.SetActive(bl);
            
            bg.gameObject.SetActive(bl);

            foreach (Icon icon in icons)
            {
                icon.SetActive(bl);
            }
            iconHead.SetActive(bl);
            
            SetActive(bl);
            // The tip is always the inverse of the row, so an empty row shows only its tip.
            tipsTxt.gameObject.SetActive(!bl);
        }

        public SiegeQueueItem Clone(int idx)
        {
            SiegeQueueItem item = new SiegeQueueItem(idx,CloneT(0,idx), CloneT(1, idx),
                CloneT(2, idx),CloneT(3, idx), CloneT(4, idx),
                CloneT(5, idx), this.faceGroup,this.frontGroup);

            return item;
        }

        private Transform CloneT(int i, int idx)
        {
           // The copy goes under the original's parent with only y shifted, so it keeps the
           // original's x and z.
           Transform t = tList[i];
            var vp = t.localPosition.Clone();
            vp.y -= idx * sp;
            Transform ct = GameObject.Instantiate(t, t.parent);
            ct.localPosition = vp;
            return ct;
        }
        
    }
}
