/*
 * Displays the timed-login reward rows from a TimedLoginWatch reply. ActAwardUI uses the first
 * icon, text and button children as a template row and clones it downward whenever the reply has
 * more awards than there are rows. Each ActAwardItem fills its icons through
 * DisStyle.ShowAwardIcons, shows either the claim button or the claimed label by status, and
 * claims through ActModel.TimedLoginAward.
 */
using uihandler;
using uihandler.vo;
using UnityEngine;
using System.Collections.Generic;
using managers.data;
using act.model;
using messages.down;
using messages;
using static protobufdata.Param;
using framwork.cc;
using framework.utils;
using managers.vo;
using framework;
using utils;
using UnityEngine.UI;
namespace act.ui {
    public class ActAwardUI :UIItem{
        List<ActAwardItem> itemList;
        Transform baseIconG;
        Transform baseTxtG;
        Transform baseBtnG;
        Transform faceGroup;
        ActModel pm;
        const int spY = -138;
        public int offsetH = 0;
        Transform frontGroup;
        public ActAwardUI(Transform transformV,ActModel pm) : base(transformV) {
            this.pm = pm;
            faceGroup = Find("faceGroup");
            frontGroup = Find("frontGroup");
            var groupIcon = Find("iconGroup");
            var groupBtn = Find("btnGroup");
            var groupTxt = Find("txtG");
            itemList = new List<ActAwardItem>();
            baseIconG = groupIcon.GetChild(0);
            baseTxtG = groupTxt.GetChild(0);
            baseBtnG = groupBtn.GetChild(0);
            // Row 0 wraps the template children directly, and ShowAct clones these same transforms
            // for later rows.
            var item = new ActAwardItem(0,baseIconG,baseTxtG,baseBtnG,faceGroup,frontGroup,pm);
            itemList.Add(item);
        }
        //展示每行
        public void ShowAct(TimedActUI.TimedActInfo currLimitAct, TimedLoginWatch data){
            // Rows are only added here: starting from the existing count, each missing row clones
            // the templates and moves them i*spY down. Example: 7 awards with 1 row clones rows 1
            // to 6, and row 3 lands 414 units below row 0.
            for(int i = itemList.Count;i<data.awardlist.Count;i++){
                var baseBtn = GameObject.Instantiate(baseBtnG,baseBtnG.parent);
                var pos = baseBtnG.localPosition.Clone();
                pos.y += i*spY;
                baseBtn.localPosition = pos;

                var baseTxt = GameObject.Instantiate(baseTxtG,baseTxtG.parent);
                pos = baseTxtG.localPosition.Clone();
                pos.y += i*spY;
                baseTxt.localPosition = pos;

                var baseIcon = GameObject.Instantiate(baseIconG,baseIconG.parent);
                pos = baseIconG.localPosition.Clone();
                pos.y += i*spY;
                baseIcon.localPosition = pos;
                var item = new ActAwardItem(i,baseIcon,baseTxt,baseBtn,faceGroup,frontGroup,pm);
                itemList.Add(item);
            }

            // Rows beyond the current award count stay in the list but are hidden.
            for(int i = 0;i<itemList.Count;i++){
                var item = itemList[i];
                if(data.awardlist.Count > i){
                    var vvo = data.awardlist[i];
                    item.Show(vvo);
                }else {
                    item.SetActive(false);
                }
            }
            // Height past two rows minus a fixed 70: 7 awards give -(5)*(-138)-70 = 620, and 2
            // awards give -70.
            offsetH = -(data.awardlist.Count-2)*spY - 70;

            SetActive(true);
        }
    }

    class ActAwardItem : UIItem{
        public List<Icon> iconList;
        XButton btn;
        ActModel pm;
        TimedLoginWatch.AwardInfo info;
        public int idx;
        Text awardTxt;
        Transform iconG;
        /// <summary>
        /// The base is the text transform, so Find and GetChild search under txtT; iconTxt is
        /// paired with iconListT by child index and needs at least as many children.
        /// </summary>
        public ActAwardItem(int idx,Transform iconListT, Transform txtT,Transform btnT,Transform faceGroup,Transform frontGroup,ActModel pm):base(txtT){
            this.idx = idx;
            this.pm = pm;
            iconG = iconListT;
            iconList = new List<Icon>(iconListT.childCount);
            var iconTxt = Find("iconTxt");
            for(int i = 0;i<iconListT.childCount;i++){
                Icon icon = new Icon(iconListT.GetChild(i),100,100,iconTxt.GetChild(i),faceGroup,frontGroup);
                iconList.Add(icon);
            }
            GetChild<Text>("titleTxt").text = string.Format(C.c("第{0}天"),idx+1);
            btn = new XButton(btnT,C.c("领取"),ClickGet,Find("btnTxt"));
            awardTxt = GetChild<Text>("awardTxt");
            awardTxt.text = C.c("(已领取)");
        }
        public void Show(TimedLoginWatch.AwardInfo info){
            this.info = info;
            DisStyle.ShowAwardIcons(new AwardIconVo(){iconList = iconList,
            honor = info.honor,
            feiqian = info.feiqian,
            money = info.money,
            pearl = info.pearl,
            shelly = info.shell,
            items = ProtobufUtils.GetItems(info.item),
            fbnum=info.fbNum,
            snum = info.sellNum,
            starfish=info.starfish,
            glory = info.glory});
            // SetActive(true) also turns the button on, so the status checks must come after it:
            // status 1 shows the button, 2 shows the claimed label, and any other value hides
            // both.
            SetActive(true);
            btn.SetActive(info.status == 1);
            awardTxt.gameObject.SetActive(info.status == 2);
        }
        void ClickGet(){
            // The model holds one callback, so if two rows are clicked before the replies arrive,
            // only the later row is marked claimed.
            pm.TimedLoginAward(GetDone);
        }
        void GetDone(){
            info.status = 2;
            btn.SetActive(info.status == 1);
            awardTxt.gameObject.SetActive(info.status == 2);
        }

        /// <summary>
        /// The icon and button transforms are not under the text row, so hiding a row must toggle
        /// them explicitly.
        /// </summary>
        public override void SetActive(bool bl){
            base.SetActive(bl);
            btn.SetActive(bl);
            iconG.gameObject.SetActive(bl);
            // Faces live in the shared faceGroup, outside iconG, so the icons hide themselves too.
            if (!bl) foreach (Icon icon in iconList) icon.SetActive(false);
        }
    }

}
