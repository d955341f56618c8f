/*
 * Measures the sailing path length from each city to its camp's entry city and logs the results as
 * constant declarations. The constructor subscribes to the finder's completion event and starts a
 * chain: FindCitys collects the cities flagged CityEntry.CITY and calls FindN, which requests one
 * path. Each finished path reaches ResultPath, which appends a line, advances idx and calls FindN
 * again. Once idx reaches the end of the list, the collected text is logged.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using static protobufdata.Param;
using managers.data;
using managers.constant;
using map.data;
using com.jallevia.events;
using map.model;
using framework.gui;
using Event = com.jallevia.events.Event;

namespace uihandler
{
    public class FindCityPaths
    {
        private MapPathFinder finder;
        private List<City> cityList; 
        private City enter1;
        private City enter2;
        private string str;
        private int idx;

        public FindCityPaths(MapPathFinder finder)
        {
            this.finder = finder;
            finder.AddEventListener("寻路完成", ResultPath);

            FindCitys();

            str = string.Empty;
        }

        void ResultPath(Event e)
        {
            PathEvent ev = e as PathEvent;
            // The value is rPath.Count, the number of path points. Example: a 37-point path for
            // city 5 appends "private const int CITY_5=37; //" followed by the city name.
            str += "private const int CITY_" + cityList[idx].id + "=" +ev.rPath.Count + "; //"+ cityList[idx].name + "\n\r";
            idx++;
            FindN();
        }
        void FindCitys()
        {
            cityList = new List<City>();
            enter1 = CityData.GetCityById(1);
            enter2 = CityData.GetCityById(12);
            foreach (City c in CityData.cityList)
            {
                if (c.is_entry == CityEntry.CITY)
                    cityList.Add(c);

            }
            FindN();
        }

        void FindN()
        {
            if (idx >= cityList.Count)
            {
                Debug.Log(str);
                return;
            }

            City c = cityList[idx];

            // Cities in the same camp as city 1 sail to city 1; every other city sails to city 12.
            City t  = c.campid == enter1.campid ? enter1 : enter2;

            Debug.Log("航行:" + c.name + "-->" +t.name);
            finder.FindPath(c.pos[0], -c.pos[1], t.pos[0], -t.pos[1], true);
        }

    }
}
