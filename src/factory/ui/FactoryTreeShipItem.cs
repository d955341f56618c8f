/*
 * Builds one ship's card in the ship tree: a background by quality, the ship picture, name and
 * grade, and for ship ids 4 and up, inventor and leader texts. ShowOpen marks the card as
 * buildable or locked. The click handler either passes the ship to clickFunc or, when locked,
 * tells the player which earlier ship must be built. ShowOwner fills the inventor line, or the
 * leading player's name and progress when no one has built it yet.
 */
using System.Text;
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;
using static protobufdata.Param;
using System;
using framework.utils;
using managers;
using messages.down;

namespace factory.ui
{
    public class FactoryTreeShipItem:uihandler.UIItem
    {
        public Ship ship;
        private Image shipImage;
        private const string path = "UI/船只树";
        public Action<Ship> clickFunc;
        private bool isLock;
        private Transform wu;
        private Text makerName;
        private Text makerTitle;
        private RectTransform mbRect;
        private Transform txtG;

        private Text leaderTxt;
        private Text progressTxt;
        public FactoryTreeShipItem(Transform transformV, 
            Transform shipT, 
            Transform txtT, 
            Transform wuT,
            Ship ship,
            Action<Ship> clickFunc) : base(transformV)
        {
            this.ship = ship;
            this.clickFunc = clickFunc;
            // The background index is quality minus one, with ship id 1 treated as quality 2:
            // quality 4 loads 船只树_3, and ship 1 loads 船只树_1.
            int len = (ship.id == 1 ? 2 : ship.quality);
            GetChild<Image>("mb").sprite = Proxies.res.LoadSprite(path, "船只树_"+(len - 1));
            mbRect= GetChild<RectTransform>("mb");
            
            wu = wuT;
            txtG = txtT;
            txtT.Find("ship").GetComponent<Text>().text = ship.name;
            txtT.Find("grade").GetComponent<Text>().text = string.Format(C.c("{0}阶"), ship.grade);
            shipImage = shipT.GetComponent<Image>();
            ShipFace face = new ShipFace(shipImage);
            face.Show(ship.id);
            // Only these cards look up makerName, leaderTxt and progressTxt, so ShowOwner must
            // only be called on cards whose ship id is 4 or above.
            if (ship.id >=4)
            {
                makerName = txtT.Find("name").GetComponent<Text>();
                makerTitle = txtT.Find("Text").GetComponent<Text>();
                makerTitle.text = C.c("发明者");
                
                leaderTxt = txtT.Find("name/progress").GetComponent<Text>();
                progressTxt = txtT.Find("name/progress/intro").GetComponent<Text>();
                leaderTxt.text = C.c("领先者");
            }
             
            
            GetChild<Button>("btn").onClick.AddListener(ClickHandler);
        }

        private void ClickHandler()
        {
            // isLock stays false until ShowOpen runs, so a card never passed to ShowOpen always
            // clicks through.
            if (isLock)
            {
                // Looks up the prerequisite ship by prev_id so the notice can name it.
                Ship previd = managers.data.ShipData.GetShipById(ship.prev_id);
                uihandler.Alert.ShowNotice(string.Format(C.c("需要先建造出{0}"), previd.name));
                return;
            }
            clickFunc(ship);
        }

        /// <summary>
        /// 显示是否可建造
        /// </summary>
        /// <param name="has"></param>
        public void ShowOpen(bool has)
        {
            // Locked cards show the wu overlay and tint the ship black; open cards get white,
            // which leaves the image untinted.
            isLock = !has;
            wu.gameObject.SetActive(!has);
            shipImage.color = has ? Color.white : Color.black;
        }

        /// <summary>
        /// 显示建造者
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="leader"></param>
        internal void ShowOwner(UpgradeTree.Owner owner, UpgradeTree.RankInfo leader)
        {
            bool hasOwner = owner != null;
            bool hasLeader = leader != null;
            makerName.text = hasOwner ? uihandler.DisStyle.GetRoleName(owner.name, owner.server, true, owner.titleId) : C.c("无");
            // The leader lines show only when there is no inventor but there is a leader. With
            // neither, the name gets the fallback text and both leader lines hide.
            leaderTxt.gameObject.SetActive(!hasOwner && hasLeader);
            progressTxt.gameObject.SetActive(!hasOwner && hasLeader);
            if (!hasOwner && hasLeader)
            {
                StringBuilder builder = new StringBuilder(uihandler.DisStyle.GetRoleName(leader.name,leader.server,true,leader.titleId));
                // Puts the leader's name and the progress percentage on separate lines.
                builder.Append("\n\r");
                builder.Append(string.Format(C.c("进度:{0}%"), leader.progress));
                progressTxt.text = builder.ToString();
            }
        }

        public void RefreshVisible()
        {
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            shipImage.gameObject.SetActive(bl);
            txtG.gameObject.SetActive(bl);
            // The lock overlay follows the card's visibility only while the card is locked, so
            // showing an open card keeps it hidden.
            wu.gameObject.SetActive(bl && isLock );
        }
    }
}
