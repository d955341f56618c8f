/*
 * Keeps the city, Gcity, road, camp and YuanyangGcity tables set by InitData and looks up cities
 * by id, by camp and entry flag, or by goods sold. Most getters return the first match or null.
 * GetCityByGoods returns 0 when nothing matches, and GetRoad reads only the first road.
 * IsDiffedentMap decides from camp ids alone whether two camps are on separate maps.
 */
using System.Collections.Generic;
using System.Linq;
using static protobufdata.Param;
using UnityEngine;

namespace managers.data
{
    public class CityData
    {
        public static List<protobufdata.Param.City> cityList;
        public static List<Gcity> gCityList;
        public static List<Road> roadList;
        private static List<Camp> campList;
        public static List<YuanyangGcity> yyGcity;

        //加勒比第一城
        public const int CARIB_FIRST_CITY = 43;

        //进入加勒比城市
        public const int CARIB_ENTER_CITY = 53;

        //加勒比到欧洲
        public const int CARIB_TO_EUROPE = 42;

        //欧洲到加勒比
        public const int EUROPE_TO_CARIB = 41;

        public static void InitData(List<protobufdata.Param.City> citys, List<Gcity> gcitys, List<Road> roads,
            List<Camp> camps, List<YuanyangGcity> yuanyangGcity)
        {
            cityList = citys;
            gCityList = gcitys;
            roadList = roads;
            campList = camps;
            yyGcity = yuanyangGcity;
        }

        /// <summary>
        /// 在该势力哪个城市
        /// </summary>
        /// <param name="camp">阵营</param>
        /// <returns></returns>
        public static protobufdata.Param.City GetFirstCity(int camp)
        {
            // Only camp 1 maps to city id 2. Every other camp value, including 0 or ids not in the
            // table, gets city id 13.
            if (camp == 1)
            {
                return (GetCityById(2)); //欧洲 威尼斯
            }
            else
            {
                return (GetCityById(13)); //加勒比 哈瓦那
            }
        }

        /// <summary>
        /// 获取该势力的位置的城市1. 是否为位置
        /// </summary>
        /// <param name="camp"></param>
        /// <param name="entry"></param>
        /// <returns></returns>
        public static protobufdata.Param.City GetCity(int camp, int entry)
        {
            // Returns the first city in table order whose campid and is_entry both equal the
            // arguments, or null if none does.
            foreach (var city in cityList)
            {
                if (city.campid == camp && city.is_entry == entry)
                {
                    return city;
                }
            }
            return null;
        }

        public static protobufdata.Param.City GetCityById(int cityid)
        {
            return cityList.FirstOrDefault(city => city.id == cityid);
        }

        public static Camp GetCamp(int id)
        {
            foreach (var camp in campList)
            {
                if (camp.id == id)
                {
                    return camp;
                }
            }
            return null;
        }


        public static Road GetRoad()
        {
            // Throws when the road table is empty. All roads after the first are ignored.
            return roadList[0];
        }


        public static int GetCityByGoods(int goodsid)
        {
            // Checks all five goods slots of each Gcity and returns the city of the first one that
            // lists the goods. The result is an int from FirstOrDefault, so it is 0 when no Gcity
            // lists the goods.
            return gCityList.Where(gcity => gcity.goods1 == goodsid || gcity.goods2 == goodsid || gcity.goods3 == goodsid
                        || gcity.goods4 == goodsid|| gcity.goods5 == goodsid).Select(gcity => gcity.city).FirstOrDefault();
        }

        /// <summary>
        /// 获取元旦活动的数据
        /// </summary>
        /// <param name="city"></param>
        /// <returns></returns>
        public static YuanyangGcity GetGcityByYY(int city)
        {
            foreach (var gcity in yyGcity)
            {
                if (gcity.id == city)
                {
                    return gcity;
                }
            }
            return null;
        }

        /// <summary>
        /// 是否是不同的地图
        /// </summary>
        /// <param name="camp1"></param>
        /// <param name="camp2"></param>
        /// <returns></returns>
        public static bool IsDiffedentMap(int camp1, int camp2)
        {
            // True only when exactly one of the two camps is 3. For example, (1, 3) and (3, 2)
            // give true, while (3, 3) and (1, 2) give false.
            if (camp1 != 3 && camp2 == 3)
            {
                return true;
            }
            if (camp2 != 3 && camp1 == 3)
            {
                return true;
            }
            return false;
        }
    }
}
