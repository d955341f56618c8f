/*
 * Shows the Caribbean rankings as a tabbed, paged panel. Choosing a tab or page calls GetRank,
 * which maps the tab to a rank type and asks CaribRankModel for that page. The model's reply
 * reaches RefreshRank through the refreshRank delegate, which fills row objects built once in
 * InitFace. Rows come in two kinds sharing CaribRankItem: top rows with separate power and money
 * texts, and list rows with rank, name, value and a view button.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using framework.gui;
using framwork.cc;
using framework.service;
using caribrank.model;
using jewellery.ui;

namespace caribrank {
    public class CaribRank : Panel {

        private TabGroup tab;
        private CaribRankModel pm;
        private PageUI page;
        private List<CaribRankItemTop4> rankTop4List;
        private List<CaribRankItemAfter4> rankList;
        private Text t2;
        private Transform moneyUI;
        private Transform powerUI;
        private Text myTxt;
        private TitleFace titleFace;

        public CaribRank() {
        }

        public static void Show() {
            Panel.InitPanel<CaribRank>("carib/caribRank",MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace() {
            SetTitle(C.c("加勒比排名"));
            pm = new CaribRankModel();
            pm.refreshRank = RefreshRank;
            tab = new TabGroup(Find("mainTab"),SelectTab,Find("mainTabTxt"));
            string[] labels = { C.c("战力榜"), C.c("财富榜"), C.c("今日获利") };
            tab.SetData(labels);
            page = new PageUI(Find("page"),PrevPage,NextPage,null,Find("pageTxt"));
            Transform nameG = Find("nameG");
            Transform btnG = Find("btnG");
            powerUI = Find("powerUI");
            moneyUI = Find("moneyUI");
            // The child count of nameG fixes how many top rows exist; btnG must have at least as
            // many children.
            int len = nameG.childCount;
            rankTop4List = new List<CaribRankItemTop4>(len);
            for (int i = 0; i < len; i++) {
                // Power and money texts come from child i+len, so powerUI and moneyUI each hold at
                // least twice len children and the rows use the second half; no server text is
                // passed.
                CaribRankItemTop4 item = new CaribRankItemTop4(btnG.GetChild(i), nameG.GetChild(i),
                                             null, powerUI.GetChild(i+len), moneyUI.GetChild(i+len));
                rankTop4List.Add(item);
            }

            Transform nameG1 = Find("nameG1");
            Transform rankG1 = Find("rankG1");
            Transform powerG1 = Find("powerG1");
            Transform btnG1 = Find("btnG1");
            Transform btnTxtG = Find("btnTxtG");
            
            // List rows are sized by nameG1; rankG1, powerG1, btnG1 and btnTxtG are indexed in
            // step with it.
            len = nameG1.childCount;
            rankList = new List<CaribRankItemAfter4>(len);
            for (int i = 0; i < len; i++) {
                CaribRankItemAfter4 item = new CaribRankItemAfter4(rankG1.GetChild(i), 
                                                                   nameG1.GetChild(i),powerG1.GetChild(i),btnG1.GetChild(i),btnTxtG.GetChild(i));
                rankList.Add(item);
            }

            GetChild<Text>("t0").text = C.c("排名");
            GetChild<Text>("t1").text = C.c("玩家");
            t2 = GetChild<Text>("t2");
            myTxt = GetChild<Text>("myTxt");
            titleFace = new TitleFace(GetChild<Image>("titleName"),GetChild<Image>("titleBg"));
        }

        protected override void OnLive() {
            tab.Select(0,true);
        }

        /// <summary>
        /// The idx argument is ignored; GetRank reads tab.selectIdx, and the current page number is
        /// kept across tab switches.
        /// </summary>
        private void SelectTab(int idx) {
            GetRank();
        }

        private void GetRank() {
            // Tabs 0, 1 and 2 request types 6, 7 and 8, and 6 also covers any other index; tab 0
            // gets a different column header from tabs 1 and 2.
            int type = 6;
            switch (tab.selectIdx) {
            case 0:
                type = 6;
                t2.text = C.c("战力");
                break;
            case 1:
                type = 7;
                t2.text = C.c("银币");
                break;
            case 2:
                type = 8;
                t2.text = C.c("银币");
                break;
            }
            // Only one top-row value group is visible, power for tab 0 and money otherwise, while
            // top rows write the value into both.
            powerUI.gameObject.SetActive(tab.selectIdx == 0);
            moneyUI.gameObject.SetActive(!(tab.selectIdx == 0));
            pm.RankListYY(type, page.pagenum);
        }

        private void RefreshRank() {
            // Rows form one sequence: indexes below the top-row count use rankTop4List, the rest
            // rankList. With 4 top rows and 6 list rows, i = 5 maps to rankList[1], and a 7-entry
            // reply closes indexes 7 to 9.
            int max = rankTop4List.Count + rankList.Count;
            for (int i = 0; i < max; i++) {
                CaribRankItem item = rankTop4List.Count > i ? (CaribRankItem)rankTop4List[i] : rankList[i - rankTop4List.Count];
                if (pm.data.ranklist.Count > i) {
                    item.Show(pm.data.ranklist[i]);
                }else {
                    item.Close();
                }
            }
            // The title face changes only when the page has entries; an empty page leaves it as it
            // was.
            if (pm.data.ranklist.Count > 0) {
                titleFace.Show(pm.data.ranklist[0].titleId,true);
            }
            myTxt.text = string.Format(C.c("我的排名:{0}"),pm.data.userorder);

            // The pager takes the page number and count from the reply, not from the request.
            page.UpdatePage(pm.data.pagenum,pm.data.pagecount,1);
            // Visibility is set here, so the panel shows only after a successful rank reply.
            SetVisible(true,false);
        }

        private void PrevPage() {
            page.pagenum--;
            GetRank();
        }

        private void NextPage() {
            page.pagenum++;
            GetRank();
        }
    }
    
    /// <summary>
    /// Base row with empty Show and Close, so RefreshRank can drive both row kinds through one
    /// type.
    /// </summary>
    public class CaribRankItem {

        public CaribRankItem() {
        }

        public virtual void Show(messages.down.RankListYY.RankInfo rankInfo) {
            
        }

        public virtual void Close() {
            
        }
    }
    
    
    public class CaribRankItemTop4 : CaribRankItem {

        private Text nameTxt;
        private TMPro.TextMeshProUGUI moneyTxt;
        private TMPro.TextMeshProUGUI powerTxt;
        private messages.down.RankListYY.RankInfo info;

        public CaribRankItemTop4(Transform btnT, Transform nameT, Transform serverT, Transform powerT, Transform moneyT) {
            nameTxt = nameT.GetComponent<Text>();
            powerTxt = powerT.GetComponent<TMPro.TextMeshProUGUI>();
            moneyTxt = moneyT.GetComponent<TMPro.TextMeshProUGUI>();
            btnT.GetComponent<Button>().onClick.AddListener(ClickLook);
        }

        public override void Show(messages.down.RankListYY.RankInfo info) {
            this.info = info;
            // The rank-1 name is built with title id 0; other ranks include their own title id.
            if (info.rank == 1) {
                nameTxt.text = DisStyle.GetRoleName(info.rolename, info.server,true, 0);
            }else {
                nameTxt.text = DisStyle.GetRoleName(info.rolename, info.server,true, info.titleId);
            }
            // Both texts get the same number; whether powerUI or moneyUI is active decides which
            // is seen.
            powerTxt.text = info.value.ToString();
            moneyTxt.text = info.value.ToString();
        }

        public override void Close() {
            // Empty top rows stay visible with a placeholder name and zero values, whereas list
            // rows are hidden.
            nameTxt.text = C.c("无");
            powerTxt.text = "0";
            moneyTxt.text = "0";
        }

        private void ClickLook(){
            managers.Proxies.role.UserBriefYY(info.roleid);
        }
    }
    
    public class CaribRankItemAfter4 : CaribRankItem {

        private Text nameTxt;
        private Text powerTxt;
        private Text rankTxt;
        private messages.down.RankListYY.RankInfo info;
        private XButton btn;

        public CaribRankItemAfter4(Transform rankT, Transform nameT, Transform powerT, Transform btnT, Transform btnTxtT) {
            rankTxt = rankT.GetComponent<Text>();
            nameTxt = nameT.GetComponent<Text>();
            powerTxt = powerT.GetComponent<Text>();
            btn = new XButton(btnT, C.c("查看"), ClickLook, btnTxtT);
        }
        
        public override void Show(messages.down.RankListYY.RankInfo info) {
            nameTxt.text = DisStyle.GetRoleName(info.rolename, info.server,true, info.titleId);
            rankTxt.text = info.rank.ToString();
            powerTxt.text = info.value.ToString();
            
            nameTxt.gameObject.SetActive(true);
            powerTxt.gameObject.SetActive(true);
            rankTxt.gameObject.SetActive(true);
            btn.SetActive(true);
            // Stored so ClickLook can request the brief of the role shown in this row.
            this.info = info;
        }
        
        public override void Close() {
            nameTxt.gameObject.SetActive(false);
            powerTxt.gameObject.SetActive(false);
            rankTxt.gameObject.SetActive(false);
            btn.SetActive(false);
        }
        
        private void ClickLook(){
            managers.Proxies.role.UserBriefYY(info.roleid);
        }
    }
}
