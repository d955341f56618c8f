/*
 * Shows the sign-in reward panel. InitFace builds one SigninAwardItem per child of iconGroup,
 * pairing the children at the same index across the title, done, icon, icon-text and name groups,
 * and wires the claim button to the model. UpdateItems runs when the panel goes live and again
 * through the model after a successful claim. It pushes each entry of the player's sign list into
 * its item, picks the reward image and toggles the alert dot.
 */
using System.Collections.Generic;
using framework.gui;
using managers;
using messages.down;
using static protobufdata.Param;
using signinaward.model;
using signinaward.ui;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using Core = framework.Core;

namespace signinaward
{
    public class SigninAward : Panel
    {
        private List<SigninAwardItem> awardList;
        private SigninAwardModel pm;

        private Image image;

        public SigninAward()
        {
        }

        public static void Show()
        {
            InitPanel<SigninAward>("signinAward", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            pm = new SigninAwardModel(UpdateItems);
            SetTitle(framwork.cc.C.c("七日登录奖励"));
            var titleG = Find("titleG");
            var doneG = Find("doneG");
            var iconG = Find("iconGroup");
            var bg = Find("faceGroup");
            var iconTxtG = Find("iconTxtG");
            var nameT = Find("iconNameG");
            image = GetChild<Image>("image");
            new XButton(Find("btn"), framwork.cc.C.c("领取"), ClickBtn,Find("btnTxt"));

            int c = iconG.childCount;
            awardList = new List<SigninAwardItem>(c);
            // Child i of every group belongs to the same day, so all the groups must have at least
            // as many children as iconGroup.
            for (int i = 0; i < c; i++)
            {
                var v = new SigninAwardItem(i, titleG.GetChild(i), doneG.GetChild(i),
                    iconG.GetChild(i), iconTxtG.GetChild(i), nameT.GetChild(i), bg);
                awardList.Add(v);
            }

            timeTxt = GetChild<Text>("timeTxt");
            timeTxt.gameObject.SetActive(false);
            alertPoint = Find("alertPoint");
        }

        protected override void OnLive()
        {
            UpdateItems();
            SetVisible(true, false);
        }

        private Text timeTxt;
        private Transform alertPoint;
        
        private void UpdateItems()
        {
            string resid = null;
            bool showair = false;
            // Indexes awardList by sign-list position, so the sign list must not have more entries
            // than there are items.
            for (var i = 0; i < Proxies.player.vo.signlist.Count; i++)
            {
                messages.down.IdNum idNum = Proxies.player.vo.signlist[i];
                SigninAwardItem sai = awardList[i];
                sai.Show(idNum);
                // The image uses the first entry whose num is 0 or 1; for example, nums [2,2,1,0]
                // pick the third entry's resid.
                if (resid == null && idNum.num <= 1)
                {
                    resid = sai.data.resid;
                }
                
                // Once any entry has num 1, the alert dot stays on for this pass.
                if (!showair)
                {
                    showair = idNum.num == 1;
                }
                
                // If every entry is above 1, the image falls back to the last entry; an empty list
                // leaves resid null.
                if (resid == null && i == Proxies.player.vo.signlist.Count - 1)
                {
                    resid = sai.data.resid;
                }
            }
                

            alertPoint.gameObject.SetActive(showair);
            image.sprite = Proxies.res.GetRes(resid);
        }


        private void ClickBtn()
        {
            pm.SignAward();
        }
    }
}
