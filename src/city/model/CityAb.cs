/*
 * Wraps the citys asset bundle got from the resource proxy and loads background prefabs named
 * cityBg plus the given id. After Destroy drops the bundle reference, LoadBg can no longer be
 * used.
 */
using UnityEngine;
using framework.gui;
using framework.mvc;
using uihandler;
using framwork.cc;
using city.ui;
using com.jallevia.events;
using messages;
using messages.down;
using service.events;
using framework.service;
using managers;
using static protobufdata.Param;
using managers.data;
using service;

namespace city.model
{
    class CityAb
    {
        
        AssetBundle cityAb;
        public CityAb()
        {
            
            cityAb = Proxies.res.GetAb("citys");
        }
        public GameObject LoadBg(int campid)
        {
           return cityAb.LoadAsset<GameObject>("cityBg" + campid);
        }
        public void Destroy()
        {
            cityAb = null;
        }
    }
}
