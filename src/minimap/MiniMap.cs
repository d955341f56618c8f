using System;
using System.Collections.Generic;
using framework.gui;
using framwork.cc;
using managers;
using managers.constant;
using managers.data;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using City = protobufdata.Param.City;

namespace minimap
{
    /// <summary>
    /// Map of the sea the player is in: a marker per city of that map at the city's map position
    /// (px_pos) and the player's mark on the city he is in. Picking a city asks how to go there
    /// (business.ui.CityGoAlert). Markers are cloned from the template and never destroyed.
    /// </summary>
    public class MiniMap : Panel
    {
        private Transform cityGroup;
        private Transform baseCity;
        private List<MiniMapCity> cityList;
        private Transform playerMark;
        private Text posTxt;

        public MiniMap()
        {
        }

        public static void Show()
        {
            InitPanel<MiniMap>("minimap", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("地图"));
            cityGroup = Find("map/cityGroup");
            baseCity = cityGroup.GetChild(0);
            cityList = new List<MiniMapCity> { new MiniMapCity(baseCity, ClickCity) };
            playerMark = Find("map/player");
            posTxt = GetChild<Text>("posTxt");
        }

        protected override void OnLive()
        {
            ShowCitys();
            ShowPlayer();
            SetVisible(true);
        }

        /// <summary>
        /// The cities of the current map (the Caribbean, scene 3, is a map of its own) that have a
        /// map position.
        /// </summary>
        private List<City> GetCitys()
        {
            int sceneid = Proxies.player.vo.zone.sceneid;
            return CityData.cityList.FindAll(city => !CityData.IsDiffedentMap(city.campid, sceneid) && city.px_pos.Count >= 2);
        }

        private void ShowCitys()
        {
            List<City> list = GetCitys();
            for (int i = cityList.Count; i < list.Count; i++)
            {
                cityList.Add(new MiniMapCity(UnityEngine.Object.Instantiate(baseCity, cityGroup, false), ClickCity));
            }
            for (int i = 0; i < cityList.Count; i++)
            {
                if (list.Count > i)
                {
                    cityList[i].Show(list[i]);
                }
                else
                {
                    cityList[i].SetActive(false);
                }
            }
        }

        /// <summary>
        /// In a city the mark sits on it; elsewhere (at sea, on a road) there is no mark and the
        /// text gives the sea position.
        /// </summary>
        private void ShowPlayer()
        {
            City city = null;
            if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY)
            {
                city = CityData.GetCityById(Proxies.player.vo.zone.cityid);
            }
            bool onMap = city != null && city.px_pos.Count >= 2;
            playerMark.gameObject.SetActive(onMap);
            if (onMap)
            {
                playerMark.localPosition = new Vector3(city.px_pos[0], city.px_pos[1], 0);
            }
            if (city != null)
            {
                posTxt.text = string.Format(C.c("当前位置:{0}"), city.name);
            }
            else
            {
                posTxt.text = string.Format(C.c("当前位置:海上({0},{1})"), Proxies.map.lx, Proxies.map.ly);
            }
        }

        private void ClickCity(City city)
        {
            business.ui.CityGoAlert.Show(city);
        }
    }

    /// <summary>
    /// One city marker: a button named after the city at the city's map position.
    /// </summary>
    class MiniMapCity : XButton
    {
        private City city;
        private Action<City> clickCity;

        public MiniMapCity(Transform transformV, Action<City> clickCity) : base(transformV)
        {
            this.clickCity = clickCity;
            SetAction(Click);
        }

        public void Show(City city)
        {
            this.city = city;
            SetActive(true);
            SetLabel(city.name);
            transform.localPosition = new Vector3(city.px_pos[0], city.px_pos[1], 0);
        }

        private void Click()
        {
            clickCity(city);
        }
    }
}
