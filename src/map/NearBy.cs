/*
 * Shows a scrolling list of ships near the player. On open the panel seeds its list from the map's
 * role groups, then listens for scene AOI messages that add entering ships and drop leaving ones,
 * and Show0 redraws after each change. Each row is built from clones of template objects, one per
 * column group, stacked by a fixed row height, and wrapped in a ShipItem that fills it from an
 * EnterInfo. Rows are pooled: they are created only when the list grows, and surplus rows are
 * hidden instead of destroyed.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using framework.gui;
using framework.mvc;
using uihandler;
using framwork.cc;
using com.jallevia.events;
using messages;
using messages.down;
using service.events;
using framework.service;
using managers;
using managers.constant;
using static protobufdata.Param;
using managers.data;
using service;
using utils;
using UnityEngine.UI;
using System.Xml.Linq;
using framework.utils;
using protobufdata;
using TMPro;
using map.model;
using map.view.ship;
using Event = com.jallevia.events.Event;

namespace map
{
    public class NearBy: Panel
    {
        public static void Show()
        {
            InitPanel<NearBy>("nearbyship", MonoWapper.LayerDistance.Lv1);
        }

        /// <summary>
        /// Vertical distance between rows. It offsets the cloned parts and also sizes the scroll
        /// content.
        /// </summary>
        private int spNum = 180;
        private List<EnterInfo> info;
        private RectTransform content;

        /// <summary>
        /// Each column has a group container with a template child inside it. The template doubles
        /// as the first row and is cloned for later rows.
        /// </summary>
        private Transform bgGroup;
        private Transform baseBg;
        private Transform iconGroup;
        private Transform baseIcon;
        private Transform nameGroup;
        private Transform baseName;
        private Transform powerGroup;
        private Transform basePower;
        private Transform flagGroup;
        private Transform baseFlag;
        private Transform flagTxtGroup;
        private Transform baseFlagTxt;
        private Transform faceGroup;
        private Transform btnGroup;
        private Transform baseBtn;
        /// <summary>
        /// Ships currently shown, kept up to date by AddShip and ResultAoi. Index i is drawn in
        /// pool row i.
        /// </summary>
        List<EnterInfo> AllEnterShip;
        /// <summary>
        /// Row pool; entry i sits i row heights below the templates.
        /// </summary>
        List<ShipItem> shipList;
        List<MapRoleGroup> roleList = new List<MapRoleGroup>();
        protected override void InitFace()
        {
            SetTitle(C.c("附近船只"));
            content = Find("ship/view/content").GetComponent<RectTransform>();
            bgGroup = content.Find("bgGroup");
            baseBg = bgGroup.Find("bg");
            iconGroup = content.Find("iconGroup");
            baseIcon = iconGroup.Find("icon");
            nameGroup = content.Find("nameGroup");
            baseName = nameGroup.Find("name");
            powerGroup = content.Find("powerGroup");
            basePower = powerGroup.Find("power");
            flagGroup = content.Find("flagGroup");
            baseFlag = flagGroup.Find("flag");
            flagTxtGroup = content.Find("flagTxtGroup");
            baseFlagTxt = flagTxtGroup.Find("flagTxt");
            btnGroup = content.Find("btnGroup");
            baseBtn = btnGroup.Find("btn");
            faceGroup = content.Find("faceGroup");
            shipList = new List<ShipItem>();
            // The templates themselves form row 0, so Show0 clones only from index 1 upward.
            ShipItem shipItem = new ShipItem(baseBg, baseIcon, baseName, basePower, baseFlag, baseFlagTxt, baseBtn, faceGroup);
            shipList.Add(shipItem);
           
            SetVisible(true,false);
        }
       
        protected override void OnLive()
        {
            // The AOI listener is registered before the snapshot is taken, and OnDead removes it
            // again.
            Model.conn.AddEventListener(CMD.SceneAoi, ResultAoi);
            AddShip();
        }

        protected override void OnDead()
        {
            Model.conn.RemoveEventListener(CMD.SceneAoi, ResultAoi);
            
        }

        
        /// <summary>
        /// Rebuilds the ship list from scratch out of Map._instance.roleList.Clone(), taking each
        /// role group's info, then redraws.
        /// </summary>
        void AddShip()
        {
            AllEnterShip  = new List<EnterInfo>();
            roleList = Map._instance.roleList.Clone();
            foreach (MapRoleGroup mrg in roleList)
            {
                AllEnterShip.Add(mrg.info);
            }
            Show0();
        }
        private void ResultAoi(Event obj)
        {
            RecvEvent recv = obj as RecvEvent;
            

            AoiEvent ae = new AoiEvent(AoiEvent.SCENE_AOI);
            ae.aoiData = recv.param as SceneAoi;
           SceneAoi data = ae.aoiData;
            

            // An entering ship is added only when no listed ship has the same id, so repeated
            // enter messages do not duplicate rows.
            for (int i = 0; i < data.enter.Count; i++)
            {
                EnterInfo info = data.enter[i];
                bool erInList = AllEnterShip.Any(ship => ship.id == info.id);
                
                if (!erInList)
                {
                    AllEnterShip.Add(info);
                }
            }


            // Walks backwards so removing an entry does not shift the ones still to be checked.
            // Example: ids [5, 8, 9] with enter [8, 12] give [5, 8, 9, 12], and leave [8] then
            // gives [5, 9, 12].
            for (int i = AllEnterShip.Count - 1; i >= 0; i--)
            {
                EnterInfo info_0 = AllEnterShip[i];


                for (int j = 0; j < data.leave.Count; j++)
                {
                    int info_1 = data.leave[j];
                    if (info_0.id == info_1)
                    {
                        AllEnterShip.Remove(info_0);
                    }
                }
            }
            Show0();
        }
        /// <summary>
        /// Grows the pool to the list size, then shows one ship per row in list order and closes
        /// any rows beyond it. The pool never shrinks.
        /// </summary>
        private void Show0()
        {
            int count = AllEnterShip.Count;
            for (int i = shipList.Count; i < AllEnterShip.Count; i++)
            {
                // Row i sits spNum times i below the template; for example, row 2 is 360 units
                // lower. Every column part uses the same offset so the row stays aligned.
                float pos_Y = spNum * i;
                // Each clone lands in its own column group rather than under a single row object.
                Transform Iconbg = Instantiate(baseBg, bgGroup, false);
                Transform itemIcon = Instantiate(baseIcon, iconGroup, false);
                Transform itemName = Instantiate(baseName, nameGroup, false);
                Transform itemPower = Instantiate(basePower, powerGroup, false);
                Transform itemFlag = Instantiate(baseFlag, flagGroup, false);
                Transform itemflagTxt = Instantiate(baseFlagTxt, flagTxtGroup, false);
                Transform itemBtn = Instantiate(baseBtn, btnGroup, false);

                Iconbg.transform.localScale = new Vector3(1,1,1);
                Iconbg.transform.localPosition = new Vector3(baseBg.transform.localPosition.x, baseBg.transform.localPosition.y - pos_Y, 0);

                itemIcon.transform.localScale = new Vector3(1,1,1);
                itemIcon.transform.localPosition = new Vector3(baseIcon.transform.localPosition.x, baseIcon.transform.localPosition.y - pos_Y, 0);

                itemName.transform.localScale = new Vector3(1, 1, 1);
                itemName.transform.localPosition = new Vector3(baseName.transform.localPosition.x, baseName.transform.localPosition.y - pos_Y, 0);

                itemPower.transform.localScale = new Vector3(1, 1, 1);
                itemPower.transform.localPosition = new Vector3(basePower.transform.localPosition.x, basePower.transform.localPosition.y - pos_Y, 0);

                itemFlag.transform.localScale = new Vector3(1, 1, 1);
                itemFlag.transform.localPosition = new Vector3(baseFlag.transform.localPosition.x, baseFlag.transform.localPosition.y - pos_Y, 0);

                itemflagTxt.transform.localScale = new Vector3(1, 1, 1);
                itemflagTxt.transform.localPosition = new Vector3(baseFlagTxt.transform.localPosition.x, baseFlagTxt.transform.localPosition.y - pos_Y, 0);

                itemBtn.transform.localScale = new Vector3(1, 1, 1);
                itemBtn.transform.localPosition = new Vector3(baseBtn.transform.localPosition.x, baseBtn.transform.localPosition.y - pos_Y, 0);

                ShipItem shipItem = new ShipItem(Iconbg, itemIcon, itemName, itemPower, itemFlag, itemflagTxt, itemBtn, faceGroup);
                shipList.Add(shipItem);
            }
            for (int i = 0; i < shipList.Count; i++)
            {
                ShipItem shipItem = shipList[i];
                if (AllEnterShip.Count > i)
                {
                    shipItem.Show(AllEnterShip[i]);
                }
                else
                {
                    shipItem.Close();
                }
            }
            // Content height follows the ship count, not the pool size: 4 ships give 720 even when
            // more hidden rows exist.
            content.sizeDelta = new Vector2(content.sizeDelta.x, count * (float)spNum);
        }

       
    }

    /// <summary>
    /// Binds one list row whose parts live in separate column groups. The background transform is
    /// the item's base, and the other parts are looked up from their own transforms.
    /// </summary>
    public class ShipItem : UIItem
    {
        public ShipItem(Transform bgT, Transform iconT, Transform nameT, Transform powerT, Transform flagT, Transform flagTxtT, Transform btnT,Transform faceGroup) : base(bgT)
        {
            bg = bgT.GetComponent<Image>();
            name = nameT.GetComponent<Text>();
            power = powerT.GetComponent<TextMeshProUGUI>();
            icon = new Icon(iconT, 120, 120, null, faceGroup);
            flag = flagT.GetComponent<Image>();
            flagTxt = flagTxtT.GetComponent<Text>();
            btn = btnT.GetComponent<Button>();
        }
        Image bg;
        Icon icon;
        Text name;
        TextMeshProUGUI power;
        Image flag;
        Text flagTxt;
        Button btn;
        EnterInfo info;
        public void Show(EnterInfo info)
        {
            this.info = info;
            // Role names are shown as sent. In the zone reported by InCarib every role is red;
            // elsewhere roles of the player's camp are white and all others red.
            if (info.foo == (int)FooType.TYPE_ROLE)
            {
                name.text = info.name;
                if (Proxies.player.InCarib())
                {
                    name.color = Color.red;
                }
                else
                {
                    if (info.campid == Proxies.player.vo.campid)
                    {
                        name.color = Color.white;
                    }
                    else
                    {
                        name.color = Color.red;
                    }
                }


            }

            // NPC names come from FubenData by fooId and are always red.
            if (info.foo == (int)FooType.TYPE_NPC)
            {
                name.text = FubenData.GetNpcName(info.fooId).name;
                name.color = Color.red;


            }

            icon.ShowRes(info.resid);
            power.text = info.power.ToString();
            // Removing the listener before adding it keeps a reused row from stacking ShowRole
            // listeners across Show calls.
            btn.onClick.RemoveListener(ShowRole);
            btn.onClick.AddListener(ShowRole);

            ShowFlag(info);
            SetActive(true);
           
        }
        /// <summary>
        /// Opens role info for the entry last passed to Show, so the button follows whatever ship
        /// the row now holds.
        /// </summary>
        void ShowRole()
        {
            
            Proxies.menu.ShowRoleInfo(info.id);
        }
        /// <summary>
        /// Outside the InCarib zone, the flag and label follow the camp: CAMP_N, CAMP_W, or a
        /// fallback for any other camp id. Inside that zone the fallback sprite is always used,
        /// with the fixed label for NPCs and the server name for roles.
        /// </summary>
        private void ShowFlag(EnterInfo info)
        {
            if (!Proxies.player.InCarib())
            {
                if (info.campid == (int)CampType.CAMP_N)
                {
                    flag.sprite = Proxies.res.LoadSprite("UI/lang/主界面UI", "主界面UI_12");
                    flagTxt.text = C.c("北欧");
                }
                else if (info.campid == (int)CampType.CAMP_W)
                {
                    flag.sprite = Proxies.res.LoadSprite("UI/lang/主界面UI", "主界面UI_11");
                    flagTxt.text = C.c("西欧");
                }
                else
                {
                    flag.sprite = Proxies.res.LoadSprite("UI/lang/主界面UI", "主界面UI_25");
                    flagTxt.text = C.c("中立");
                }
            }
            else
            {
                flag.sprite = Proxies.res.LoadSprite("UI/lang/主界面UI", "主界面UI_25");
                if (info.foo == (int)FooType.TYPE_NPC)
                {
                    flagTxt.text = C.c("中立");
                }
                if (info.foo == (int)FooType.TYPE_ROLE)
                {
                    flagTxt.text = info.server;
                }
            }
        }
        /// <summary>
        /// Each part is toggled on its own because the parts are children of different column
        /// groups, not of one row object.
        /// </summary>
        void SetActive(bool bl)
        {
            bg.gameObject.SetActive(bl);
            icon.gameObject.SetActive(bl);
            name.gameObject.SetActive(bl);
            power.gameObject.SetActive(bl);
            flag.gameObject.SetActive(bl);
            flagTxt.gameObject.SetActive(bl);
            btn.gameObject.SetActive(bl);
        }
        /// <summary>
        /// Hides the row and clears its icon, so a reused row shows no stale icon.
        /// </summary>
        public void Close()
        {
            SetActive(false);
            icon.ShowNone();
        }
    }

   
}
