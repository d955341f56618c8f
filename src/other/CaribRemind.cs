/*
 * Decides whether the player may enter and shows a reminder panel when not. While caribIsOpen is
 * unset, Show opens the caribremind panel and returns false. Otherwise it returns true when the
 * best ship grade or the role level reaches its VariableData threshold; for example, thresholds 5
 * and 30 pass grade 4 with level 31. When both fall short, it posts a notice with both thresholds,
 * shows caribremindClosed and returns false.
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
using UnityEngine.UI;
using framework.utils;
using city.model;

namespace other
{
    public class CaribRemind : Panel
    {
        public static bool Show()
        {
            if (!Proxies.player.vo.caribIsOpen)
            {
                InitPanel<CaribRemind>("caribremind", MonoWapper.LayerDistance.Lv1);
                return false;
            }
            bool shipGrade = Proxies.ship.GetMaxGrade() >= VariableData.CaribShipGrade();
            bool roleLevel = Proxies.player.vo.roleLevel >= VariableData.CaribRoleLevel();
            if (shipGrade || roleLevel)
            {
                return true;
            }
            else
            {
                Alert.ShowNotice(string.Format(C.c("造出{0}阶船或者贸易等级达到{1}才能进入"), VariableData.CaribShipGrade(), VariableData.CaribRoleLevel()));
                ShowTimeClosed();
                return false;
            }
        }

        public static void ShowTimeClosed()
        {
            InitPanel<CaribRemind>("caribremindClosed", MonoWapper.LayerDistance.Lv1);
            
        }
       
        protected override void InitFace()
        {
            SetVisible(true, false);
        }
    }
}
