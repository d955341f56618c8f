/*
 * Shows the boss activity panel from an ActBossWatch reply: the money total, the boss name with
 * its number, a life bar scaled from its prefab width, and a paged damage ranking. ShowAct stores
 * the reply and resets paging to page 1. PrevHandler and NextHandler then move the page and redraw
 * through ShowRank, which reads the stored reply, so ShowAct must run before any paging.
 */
using framwork.cc;
using managers.data;
using messages.down;
using uihandler;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using framework.utils;
using messages;
using utils;

namespace act.ui{

    public class ActBossUI:UIItem{
        float lifeNum;
        RectTransform lifeBar;
        MoneyLabel money;
        Text bossTxt;
        List<ActBossRankItem> list;
        PageUI page;

        public ActBossUI(Transform transformV):base(transformV){
            lifeBg = Find("lifeBg");
            lifeBar = GetChild<RectTransform>("lifeBar");
            // Full bar width read from the prefab, used as the 100% width when scaling by
            // remaining life.
            lifeNum = lifeBar.sizeDelta.x;
            money = new MoneyLabel(Find("money"),Find("moneyTxt"));
            bossTxt = GetChild<Text>("bossTxt");
            lifeTxt = GetChild<Text>("lifeTxt");
            GetChild<Text>("t0").text = C.c("当前赏金总额");
            GetChild<Text>("t1").text = C.c("当前BOSS");
            GetChild<Text>("title0").text = C.c("排名");
            GetChild<Text>("title1").text = C.c("玩家");
            GetChild<Text>("title2").text = C.c("伤害");
            var rankTxtG = Find("rankTxtG");
            var roleTxtG = Find("roleTxtG");
            var pTxtG = Find("pTxtG");
            var cnt = rankTxtG.childCount;
            list = new List<ActBossRankItem>(cnt);
            for(int i = 0;i<cnt; i++){
                var item = new ActBossRankItem(rankTxtG.GetChild(i),roleTxtG.GetChild(i),pTxtG.GetChild(i));
                list.Add(item);
            }
            page = new PageUI(Find("page"),PrevHandler,NextHandler,null,Find("pageTxt"));

        }

        void PrevHandler(){
            page.pagenum--;
            page.UpdatePage(page.pagenum,page.pagecount,1);
            ShowRank();
        }
        void NextHandler(){
            page.pagenum++;
            page.UpdatePage(page.pagenum,page.pagecount,1);
            ShowRank();
        }

        ActBossWatch data;
        //显示活动数据
        public void ShowAct(protobufdata.Param.Activity act, ActBossWatch data){
            this.data = data;
            money.ShowVaule(data.money,data.currency);
            // Page count is the ceiling of entries over visible rows: 23 entries with 10 rows give
            // 3 pages, and an empty list gives 0.
            page.UpdatePage(1,Mathf.CeilToInt(data.ranklist.Count*1f/list.Count),1);
            var npc = FubenData.GetNpcName(data.fooId);
            bossTxt.text = string.Format(C.c("{0}{1}世"),npc.name,data.num);
            // A lifemax of 0 hides the bar and text, which also keeps the divisions below from
            // dividing by zero.
            if(data.lifemax == 0){
                lifeBar.gameObject.SetActive(false);
                lifeBg.gameObject.SetActive(false);
                lifeTxt.gameObject.SetActive(false);
            }else {
                lifeBar.gameObject.SetActive(true);
                lifeBg.gameObject.SetActive(true);
                lifeTxt.gameObject.SetActive(true);
                // Percent to two decimals by rounding to hundredths: life 250 of 1000 gives
                // round(2500000/1000) = 2500, then /100 = 25.00%, and the bar becomes a quarter of
                // lifeNum.
                lifeTxt.text = ((Mathf.RoundToInt((data.life*10000f)/(data.lifemax)))/100f).ToString("0.00") +"%";
                lifeBar.sizeDelta = new Vector2(lifeNum*data.life/data.lifemax,lifeBar.sizeDelta.y);
            }
            ShowRank();

            SetActive(true);
        }

        void ShowRank(){
            var cnt = list.Count;
            // Takes the slice for the current page, so page 2 with 10 rows starts at entry 10;
            // rows past the end of the slice are hidden.
            var newRank = data.ranklist.GetRangeList((page.pagenum - 1)*cnt,cnt);
            for(int i = 0;i<cnt;i++){
                var item = list[i];
                if(newRank.Count>i){
                    var vo = newRank[i];
                    item.SetActive(true);
                    item.Show(vo,data.damageSum);
                }else{
                    item.SetActive(false);
                }
                
            }

        }

        Text lifeTxt;
        Transform lifeBg;
    }
    class ActBossRankItem{
        Text rankTxt;
		Text roleTxt;
		Text pTxt;
        /// <summary>
        /// The three transforms are one row's columns. The panel pairs them by child index, so
        /// roleTxtG and pTxtG need at least as many children as rankTxtG.
        /// </summary>
        public ActBossRankItem(Transform rankT, Transform roleT, Transform pT){
            rankTxt = rankT.GetComponent<Text>();
            roleTxt = roleT.GetComponent<Text>();
            pTxt = pT.GetComponent<Text>();
        }

        public void SetActive(bool bl){
            rankTxt.gameObject.SetActive(bl);
            roleTxt.gameObject.SetActive(bl);
            pTxt.gameObject.SetActive(bl);
        }

        public void Show(ActBossWatch.RankInfo info, int damageSum){
            rankTxt.text = info.rank.ToString();
            roleTxt.text = DisStyle.GetRoleName(info.rolename, null);
            // Damage share of damageSum, rounded to two decimals the same way as the life
            // percentage.
            pTxt.text = ((Mathf.RoundToInt((info.damage*10000f)/(damageSum)))/100f).ToString("0.00") +"%";
        }
    }
}
