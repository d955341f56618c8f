/*
 * Drives one entry in the instance list, built from several separate transforms for background,
 * icon, texts and power. ShowData switches it between a locked state, when no server info is
 * passed, that shows the unlock condition, and an unlocked state with name, icon, power, intro,
 * record holder and pass count. Clicks reach the handler only in the unlocked state.
 */
using framework.gui;
using framwork.cc;
using System;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using TMPro;
using static messages.down.FubenUI;

namespace fuben.ui
{
    public class FubenItem : UIItem
    {
        /// <summary>
        /// The text children are looked up under txtList, the base transform. bg1, bg2 and the text
        /// fields are found by child name, so the prefab must contain them.
        /// </summary>
        public FubenItem(Transform bgT, Transform iconT, Transform txtList, Transform cadaiT, Transform bgIconT, Transform powerT, Action<FubenItem> clickItem) : base(txtList)
        {
            clickHandler = clickItem;
            icon = iconT.GetChild(0).GetComponent<Image>();
            bg1T = bgT.Find("bg1");
            txt1T = Find("txt1");
            bgIcon = bgIconT;
            bg2T = bgIcon.Find("bg2");
            cadai = cadaiT;
            nameTxt = txt1T.Find("nameTxt").GetComponent<Text>();
            rankTxt = txt1T.Find("rankTxt").GetComponent<Text>();
            roleTxt = txt1T.Find("roleTxt").GetComponent<Text>();
            tipsTxt = txt1T.Find("tipsTxt").GetComponent<Text>();
            recommendTxt = txt1T.Find("recommendTxt").GetComponent<Text>();
            recommendTxt.text = C.c("推荐：");

            powerTxt = powerT.GetComponent<TextMeshProUGUI>();
            txt2 = this.GetChild<Text>("txt2");
            // Reuses an existing interactive component on the background or adds one, so repeated
            // construction doesn't stack handlers.
            var iobj = bgT.gameObject.GetComponent<UIInteractiveObject>() ?? bgT.gameObject.AddComponent<UIInteractiveObject>();
            iobj.onClick = OnClick;
        }

        /// <summary>
        /// Locked items have null info, so their clicks are ignored.
        /// </summary>
        private void OnClick()
        {
            if (info != null)
            {
                clickHandler(this);
            }
        }

        /// <summary>
        /// A null info means the instance is locked. The info-dependent parts are then hidden and
        /// only the unlock text shows.
        /// </summary>
        public void ShowData(protobufdata.Param.Fuben fuben, FubenInfo info)
        {
            this.fuben = fuben;
            this.info = info;
            var lvLock = info == null;
            txt1T.gameObject.SetActive(!lvLock);
            icon.transform.parent.gameObject.SetActive(!lvLock);
            bg1T.gameObject.SetActive(!lvLock);
            cadai.gameObject.SetActive(!lvLock);
            powerTxt.gameObject.SetActive(!lvLock);
            txt2.gameObject.SetActive(lvLock);
            for (int i = 0; i < bgIcon.childCount; i++)
            {
                var child = bgIcon.GetChild(i);
                // Inside bgIcon, bg2 is shown only when locked, and every other child only when
                // unlocked.
                child.gameObject.SetActive(child == bg2T ? lvLock : !lvLock);
            }
            if (lvLock)
            {
                var fubenUnlock = managers.data.FubenData.GetFuben(fuben.unlock.id);
                // Reads the name of the instance named in fuben.unlock and the required number of
                // consecutive perfect clears from it.
                txt2.text = string.Format(C.c("在{0}中连续完美通关{1}次后解锁"), fubenUnlock.name, fuben.unlock.num);
            }
            else
            {
                powerTxt.text = fuben.power.ToString();
                icon.sprite = managers.Proxies.res.GetRes(fuben.resid);

                nameTxt.text = fuben.name;
                tipsTxt.text = fuben.intro;
                // An empty record-holder name shows a fallback label. Otherwise the name is
                // formatted with its server.
                roleTxt.text = info.name != string.Empty ? DisStyle.GetRoleName(info.name, info.server) : C.c("无");
                rankTxt.text = info.passNum.ToString();
            }
            SetActive(true);
        }

        public void Close()
        {
            SetActive(false);
        }

        private Action<FubenItem> clickHandler;

        private Transform txt1T;
        private Text txt2;

        private Image icon;
        private TextMeshProUGUI powerTxt;
        private Text tipsTxt;
        private Text roleTxt;
        private Text rankTxt;
        private Text nameTxt;

        public protobufdata.Param.Fuben fuben;
        private Text recommendTxt;
        private FubenInfo info;

        private Transform bg2T;
        private Transform bg1T;
        private Transform cadai;
        private Transform bgIcon;
    }
}
