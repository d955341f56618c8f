/*
 * Drives the city siege panel for one cityid. OnLive asks SiegeModel for the city's state, and the
 * model's UIDone callback lays out the pirate row, the alert bonus and the paged progress ranking.
 * The first pirate not yet killed becomes currPirate; its ship, name, power, rewards and cost fill
 * the opponent side, and both the attack and help buttons act on it. The rank table is a fixed set
 * of rows reused for every page, filled from a slice of the model's ranklist. Watching a pirate
 * opens SiegeQueue with the fleet data the model returns.
 */
using System;
using System.Collections.Generic;
using factory.ui;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using managers.vo;
using messages.down;
using static protobufdata.Param;
using uihandler;
using uihandler.vo;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace carib.siege
{
    public class Siege : Panel
    {
        private SiegeModel pm;
        private int cityid;
        private List<ShipFace> haidaoImages;
        private Transform arrow;
        private PageUI page;
        private MoneyLabel money;
        private Text winNumTxt;
        private List<Icon> iconList;
        private ShipFace player0;
        private ShipFace player1;
        private TMPro.TextMeshProUGUI powerTxt0;
        private TMPro.TextMeshProUGUI powerTxt1;
        private Text nameTxt0;
        private Text nameTxt1;
        /// <summary>
        /// One list of Text cells per rank row. UpdateRank writes cells 0, 1 and 2 as rank, name
        /// and progress, so each row needs at least three Text children.
        /// </summary>
        private List<List<Text>> rankList;
        private Text pNumTxt;
        /// <summary>
        /// Number of pirates in the current city data. It is the denominator of each rank row's
        /// progress, so 3 of 5 reads 3/5.
        /// </summary>
        private int totalCount;
        private Text upTxt;
        /// <summary>
        /// First pirate not yet killed, or null when all are killed; the attack and watch buttons
        /// check it before sending.
        /// </summary>
        private SiegeUI.Pirate currPirate;
        private Transform caidaida;
        private Transform caidaixiao;

        public static void Show(int cityid)
        {
            Siege panel = InitPanel<Siege>("siege");
            // OnLive reads cityid to build its request; it is assigned here, after InitPanel has
            // returned the panel.
            panel.cityid = cityid;
        }

        protected override void InitFace()
        {
            SetTitle(C.c("开拓城市"));
            
            pm = new SiegeModel(UIDone);

            Transform haidaoList = Find("haidaoList");
            int count = haidaoList.childCount;
            haidaoImages = new List<ShipFace>(count);

            // One ShipFace per child of haidaoList. Pirate i of the reply is drawn in slot i, and
            // slots past the reply's count are hidden.
            for (int i = 0; i < count; i++)
            {
                Image image= haidaoList.GetChild(i).GetComponent<Image>();
                haidaoImages.Add(new ShipFace(image));
            }

            GetChild<Text>("t0").text = C.c("城市开拓进度");
            GetChild<Text>("t1").text = C.c("排名");
            GetChild<Text>("t2").text = C.c("玩家名");
            GetChild<Text>("t3").text = C.c("进度");
            GetChild<Text>("t4").text = C.c("第一个击败所有海盗的玩家将成为该城市的城主");
            GetChild<Text>("t5").text = C.c("战胜奖励");

            player0 = new ShipFace(GetChild<Image>("player0"));
            player1 = new ShipFace(GetChild<Image>("player1"));

            powerTxt0 = GetChild<TMPro.TextMeshProUGUI>("powerTxt0");
            powerTxt1 = GetChild<TMPro.TextMeshProUGUI>("powerTxt1");

            nameTxt0 = GetChild<Text>("nameTxt0");
            nameTxt1 = GetChild<Text>("nameTxt1");

            winNumTxt = GetChild<Text>("winNumTxt");

            pNumTxt = GetChild<Text>("pNumTxt");
            upTxt = GetChild<Text>("upTxt");
            caidaida = Find("caidaida");
            caidaixiao = Find("caidaixiao");

            money = new MoneyLabel(Find("money"), Find("moneyTxt"));
            arrow = Find("arrow");

            new XButton(Find("btn"),C.c("攻击"),ClickBtn,Find("btnTxt"));

            GetChild<Button>("helpBtn").onClick.AddListener(ClickWatchPirate);

            page = new PageUI(Find("page"),PrevRank,NextRank,null,Find("pageTxt"));
            
            Transform frontGroup = Find("frontGroup");
            Transform faceGroup = Find("faceGroup");

            Transform iconListGroup = Find("iconList");

            Transform iconTxtGroup = Find("iconTxtG");
            count= iconListGroup.childCount;

            iconList = new List<Icon>(count);
            // Icon i is paired with child i of iconTxtG, so that group needs at least as many
            // children as iconListGroup.
            for (int i = 0; i < count; i++)
            {
                Transform iconTransform = iconListGroup.GetChild(i);

                Icon icon = new Icon(iconTransform,80,80, iconTxtGroup.GetChild(i),faceGroup, frontGroup);

                iconList.Add(icon);
            }

            Transform rankGroup = Find("rankItems");
            count = rankGroup.childCount;
            rankList = new List<List<Text>>();

            // Each child of rankItems is one row, and the number of rows sets the page size used
            // for paging.
            for (int i = 0; i < count; i++)
            {
                var rankGTransform = rankGroup.GetChild(i);

                List<Text> tt = new List<Text>();
                rankList.Add(tt);
                
                for (int j = 0; j < rankGTransform.childCount; j++)
                {
                    Text t = rankGTransform.GetChild(j).GetComponent<Text>();
                    tt.Add(t);
                }
            }
            
            // The player's side always shows the ship the ship proxy reports as highest.
            player0.Show(Proxies.ship.GetHighestShip().data.bodyresid);
            
        }

        protected override void OnLive()
        {
            pm.SiegeUI(cityid);
        }

        private void UIDone()
        {
            // find makes sure the arrow and the details follow only the first live pirate. If
            // every pirate is killed, currPirate is null.
            bool find = false;
            currPirate = null;

            // Killed pirates and slots beyond the list are hidden. Only the first live pirate
            // moves the arrow and fills the detail side.
            for (int i = 0; i < haidaoImages.Count; i++)
            {
                ShipFace face = haidaoImages[i];
                if (pm.uiData.piratelist.Count > i)
                {
                    SiegeUI.Pirate pirate = pm.uiData.piratelist[i];

                    if (pirate.isKilled)
                    {
                        face.image.gameObject.SetActive(false);
                    }
                    else
                    {
                        face.image.gameObject.SetActive(true);
                        face.Show(pirate.shipresid);
                    }

                    if (!pirate.isKilled && !find)
                    {
                        find = true;

                        // Only x is changed, so the arrow keeps its own height and lines up above
                        // the chosen pirate.
                        var pos = arrow.position.Clone();
                        pos.x = face.image.transform.position.x;
                        arrow.position = pos;

                        ShowPirate(pirate);
                    }
                }
                else
                {
                    face.image.gameObject.SetActive(false);
                }
            }

            totalCount = pm.uiData.piratelist.Count;

            nameTxt0.text = Proxies.player.vo.name;
            powerTxt0.text = Proxies.ship.GetPower().ToString();

            // A powerPercent of 0 means no alert bonus: both ribbons are hidden, and the percent
            // label and alert text are cleared.
            if (pm.uiData.powerPercent == 0)
            {
                caidaida.gameObject.SetActive(false);
                caidaixiao.gameObject.SetActive(false);
                pNumTxt.text = string.Empty;
            }
            else
            {
                caidaida.gameObject.SetActive(true);
                caidaixiao.gameObject.SetActive(true);
                pNumTxt.text = pm.uiData.powerPercent + "%";
            }

            if (pm.uiData.powerPercent == 0)
            {
                upTxt.text = string.Empty;
            }
            else
            {
                upTxt.text =
                    string.Format(C.c("当前海盗处于警觉状态,战力提升{0} 每日0点降低{1}战力"), (pm.uiData.powerPercent + "%").SetColor("#00FF00"), (pm.uiData.dayPercent + "%").SetColor("#00FF00"));
            }
            
            int ct = pm.uiData.ranklist.Count;
            // Page count is the ranking length divided by the row count, rounded up. For example,
            // 23 entries in 10 rows gives 3 pages. The view resets to page 1.
            page.UpdatePage(1, Mathf.CeilToInt(ct * 1f/ rankList.Count),1);
            
            UpdateRank();

            SetVisible(true,false);
        }

        private void ShowPirate(SiegeUI.Pirate pirate)
        {
            currPirate = pirate;
            
            player1.Show(pirate.shipresid);

            Name name = FubenData.GetNpcName(pirate.fooId);
            
            nameTxt1.text = name.name;

            winNumTxt.text = string.Format(C.c("已有{0}人胜利"), pirate.winPeople);

            powerTxt1.text = pirate.power.ToString();

            // The pirate's reward items are drawn into the fixed iconList built in InitFace.
            DisStyle.ShowAwardIcons(new AwardIconVo {items = ProtobufUtils.GetItems(pirate.item), iconList = iconList,  });

            money.ShowMoney(pirate.cost);
        }

        private void ClickWatchPirate()
        {
            // Nothing is sent when every pirate is killed.
            if (currPirate == null) return;
            pm.SiegeWatch(currPirate.id,ResultWatch);
        }

        private void ResultWatch(SiegeWatch data)
        {
            SiegeQueue.Show(data.helperlist,data.masterList2);
        }

        private void PrevRank()
        {
            // The new page number goes to PageUI.UpdatePage, and the rows are then refilled from
            // whatever page.pagenum holds afterwards.
            page.UpdatePage(page.pagenum - 1, page.pagecount,1);
            UpdateRank();
        }

        private void NextRank()
        {
            page.UpdatePage(page.pagenum + 1,page.pagecount,1);
            UpdateRank();
        }

        private void UpdateRank()
        {
            int count = rankList.Count;
            // Takes the slice for the current page. With 10 rows, page 2 starts at entry 10 and
            // covers up to 10 entries.
            var rl = pm.uiData.ranklist.GetRangeList((page.pagenum - 1) * count,count);

            for (int i = 0; i < count; i++)
            {
                List<Text> tl = rankList[i];

                foreach (Text t in tl)
                {
                    // On a partial last page, rows past the end of the slice hide all their cells.
                    t.gameObject.SetActive(rl.Count > i);
                }

                if (rl.Count > i)
                {
                    SiegeUI.RankInfo info = rl[i];

                    tl[0].text = info.rank.ToString();
                    tl[1].text = DisStyle.GetRoleName(info.rolename, info.server, true);
                    // Shows info.num over the pirate count of the current city data.
                    tl[2].text = info.num + "/" + totalCount;
                }
            }
        }

        private void ClickBtn()
        {
            if (currPirate == null) return;
            // The model only updates assets and plays the award animation on this reply; the
            // pirate list is not fetched again here.
            pm.Siege(currPirate.id);
        }
    }
}
