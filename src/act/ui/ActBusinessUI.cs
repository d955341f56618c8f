/*
 * Displays two goods for a business activity, each with its name styled by quality, the city
 * looked up from that goods, an icon and a profit factor.
 */
using static protobufdata.Param;
using framwork.cc;
using managers.data;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using framework.utils;

namespace act.ui{

    public class ActBusinessUI:UIItem{

        Icon icon0;
        Icon icon1;
        Text p1;
        Text name0;
        Text name1;
        Text city0;
        Text city1;
        Text p0;
        public ActBusinessUI(Transform transformV):base(transformV){
            GetChild<Text>("t0").text = C.c("本次热销商品");
            name0 = GetChild<Text>("name0");
            name1 = GetChild<Text>("name1");
            city0 = GetChild<Text>("city0");
            city1 = GetChild<Text>("city1");
            p0 = GetChild<Text>("p0");
            p1 = GetChild<Text>("p1");
            var iconGroup = Find("faceGroup");
            var frontGroup = Find("frontGroup");
            icon0 = new Icon(Find("icon0"),200,200,null,iconGroup,frontGroup);
            icon1 = new Icon(Find("icon1"),200,200,null,iconGroup,frontGroup);
        }

        /// <summary>
        /// Both goods ids must resolve in GoodsData and map to a city, since the results are
        /// dereferenced without null checks.
        /// </summary>
        public void Show(ActInfo info){
            var goods1 = GoodsData.GetGoodsById(info.goodsid1);
            var goods2 = GoodsData.GetGoodsById(info.goodsid2);
            name0.text = DisStyle.GetQualityName(goods1.name,goods1.quality);
            name1.text = DisStyle.GetQualityName(goods2.name,goods2.quality);
            city0.text = CityData.GetCityById(CityData.GetCityByGoods(goods1.id)).name;
            city1.text = CityData.GetCityById(CityData.GetCityByGoods(goods2.id)).name;
            var str = C.c("{0} 倍利润");
            // Factors print with one decimal, so 1.5 shows as 1.5 and 2 as 2.0. The number is set
            // to size 60 and made bold before it goes into the shared template.
            p0.text = string.Format(str,Style.SetBord(Style.SetSize(info.factor1.ToString("0.0"),"60")));
            p1.text = string.Format(str,Style.SetBord(Style.SetSize(info.factor2.ToString("0.0"),"60")));
            icon0.ShowData(goods1);
            icon1.ShowData(goods2);

        }
    }
}
