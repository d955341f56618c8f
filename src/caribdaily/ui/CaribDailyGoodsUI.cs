/*
 * Shows the daily goods-purchase table, one row per city demand, with city, goods, amount, profit
 * and origin-city columns. The constructor labels the headers and wraps the first five children of
 * citys as the template row. Show clones that row until there is one row per needlist entry, fills
 * the rows that have data, hides the rest, then starts the countdown to the next change. Each
 * row's city and origin-city texts are links that move the map to that city.
 */
using System.Collections.Generic;
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using static protobufdata.Param;
using messages.down;
using component;
using framework.utils;
using utils;
using managers;
using managers.data;

namespace caribdaily.ui
{
    public class CaribDailyGoodsUI : UIItem
    {
        private List<CaribDailyGoodsUIItem> items;
        private TimerTxt lefttimeTxt;

        public CaribDailyGoodsUI(Transform transformV) : base(transformV)
        {
            GetChild<Text>("t0").text = C.c("城市");
            GetChild<Text>("t1").text = C.c("收购货物");
            GetChild<Text>("t2").text = C.c("收购数量");
            GetChild<Text>("t3").text = C.c("利润");
            GetChild<Text>("t4").text = C.c("产地城市");
            lefttimeTxt = new TimerTxt(Find("lefttimeTxt"), TimeDone);

            Transform citys = Find("citys");
            // Only one row is built here; childNum just sizes the list, and further rows come from
            // Show.
            int childNum = citys.childCount;
            items = new List<CaribDailyGoodsUIItem>(childNum);
            CaribDailyGoodsUIItem item = new CaribDailyGoodsUIItem(
                citys.GetChild(0),
                citys.GetChild(1),
                citys.GetChild(2),
                citys.GetChild(3),
                citys.GetChild(4));
            items.Add(item);
        }

        /// <summary>
        /// The countdown's end callback does nothing; the table changes only when Show is called
        /// again.
        /// </summary>
        private void TimeDone()
        {
        }

        public void Show(YuanyangDailyGoods data)
        {
            int dCount = data.needlist.Count;
            int itemNum = items.Count;
            // Rows only grow: if a later list is shorter, the extra rows are kept and closed
            // below.
            for (int i = items.Count; i < dCount; i++)
            {
                // Clones from items[0] with index i, so row i sits i rows below the template, not
                // below the previous row.
                CaribDailyGoodsUIItem it = items[0].Clone(i);
                items.Add(it);
            }

            itemNum = items.Count;
            for (int i = 0; i < itemNum; i++)
            {
                CaribDailyGoodsUIItem it = items[i];
                if (dCount > i)
                {
                    it.Show(data.needlist[i]);
                }
                else
                {
                    it.Close();
                }
            }
            lefttimeTxt.ShowLefttime(data.lefttime,C.c("{0}后城市交易信息将变动"));
        }
    }
    class CaribDailyGoodsUIItem
    {
        private Text nameTxt;

        private Text goodsTxt;
        private Text numTxt;
        private Text profitTxt;
        private Text cityTxt;

        /// <summary>
        /// Vertical spacing between rows, in local units.
        /// </summary>
        const  int spY = 47;

        public CaribDailyGoodsUIItem(Transform nameT, Transform goodsT,Transform numT,Transform profitT,Transform cityT)
        {
            nameTxt = nameT.GetComponent<Text>();
            goodsTxt = goodsT.GetComponent<Text>();
            numTxt = numT.GetComponent<Text>();
            profitTxt = profitT.GetComponent<Text>();
            cityTxt = cityT.GetComponent<Text>();
            // The LinkText wrappers attach the click handlers to the name and origin-city texts;
            // they are not kept in fields.
            LinkText nametxt = new LinkText(this.nameTxt.transform, ClickNameCity);
            LinkText citytxt = new LinkText(this.cityTxt.transform, ClickCity);
        }

        public CaribDailyGoodsUIItem Clone(int idx)
        {
            Transform nameT = GameObject.Instantiate(nameTxt.transform, nameTxt.transform.parent);
            Transform goodsT = GameObject.Instantiate(goodsTxt.transform, goodsTxt.transform.parent);
            Transform numT = GameObject.Instantiate(numTxt.transform, numTxt.transform.parent);
            Transform profitT = GameObject.Instantiate(profitTxt.transform, profitTxt.transform.parent);
            Transform cityT = GameObject.Instantiate(cityTxt.transform, cityTxt.transform.parent);
            // Each column copy is shifted down by idx times spY: idx 3 moves it 141 below the
            // template.
            nameT.localPosition = nameTxt.transform.localPosition.Offset(0, -idx * spY);
            goodsT.localPosition = goodsTxt.transform.localPosition.Offset(0, -idx * spY);
            numT.localPosition = numTxt.transform.localPosition.Offset(0, -idx * spY);
            profitT.localPosition = profitTxt.transform.localPosition.Offset(0, -idx * spY);
            cityT.localPosition = cityTxt.transform.localPosition.Offset(0, -idx * spY);

            return new CaribDailyGoodsUIItem(nameT, goodsT,numT,profitT,cityT);
        }

        private YuanyangDailyGoods.NeedInfo info;
        public void Show(YuanyangDailyGoods.NeedInfo info)
        {
            this.info = info;
            nameTxt.text = CityData.GetCityById(info.cityid).name;
            Goods goods = GoodsData.GetGoodsById(info.needGoodsid);
            goodsTxt.text = goods.name;
            numTxt.text = info.needNum.ToString();
            // When Proxies.player.InCarib() is true, profit shows as the percentage profitAdd;
            // otherwise it shows as the absolute profitValue.
            if (Proxies.player.InCarib())
            {
                profitTxt.text = (info.profitAdd) + "%";
            }
            else
            {
                profitTxt.text = (info.profitValue).ToString();
            }

            // The origin column shows the city that GetCityByGoods returns for the goods id,
            // looked up again to get its name.
            cityTxt.text = CityData.GetCityById(CityData.GetCityByGoods(goods.id)).name;
            nameTxt.gameObject.SetActive(true);
            goodsTxt.gameObject.SetActive(true);
            numTxt.gameObject.SetActive(true);
            profitTxt.gameObject.SetActive(true);
            cityTxt.gameObject.SetActive(true);
        }

        /// <summary>
        /// Uses info from the last Show, so the link only works after the row has been filled.
        /// </summary>
        private void ClickNameCity()
        {
            City city = CityData.GetCityById(info.cityid);
            Proxies.map.GoTargetCity(city);
        }

        private void ClickCity()
        {
            City city = CityData.GetCityById(CityData.GetCityByGoods(info.needGoodsid));
            Proxies.map.GoTargetCity(city);
        }

        public void Close()
        {
            nameTxt.gameObject.SetActive(false);
            goodsTxt.gameObject.SetActive(false);
            numTxt.gameObject.SetActive(false);
            profitTxt.gameObject.SetActive(false);
            cityTxt.gameObject.SetActive(false);
        }
    }
}
