/*
 * Shows one side's team header in a fight: camp, name, level, power and portrait sprite, all
 * filled from the Fighter given to Show. The constructor looks up the text and image components
 * once, and each Show writes into them, reloading the sprite only when resid changes.
 */
using fight.model;
using framework.mvc;
using managers;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;
 

namespace fight.view
{
    /**
     * 战船队伍UI
     */
    public class FightHeadUI : UIItem
    {


        //阵营
        CampUI campUI;
        //名字
        Text nameTxt;
        Text lvTxt;
        Image image;
		TMPro.TextMeshProUGUI powerTxt;
        /// <summary>
        /// Resid of the sprite currently on the image; it starts null, so the first Show always
        /// loads a sprite.
        /// </summary>
        string currRes;
        //数据
        public Fighter fighter;

        /// <summary>
        /// transformV supplies the portrait Image, campT the camp widget and power the TextMeshPro
        /// power label; txtG becomes this item's root, under which campTxt, name and lvTxt are
        /// found.
        /// </summary>
        public FightHeadUI(Transform transformV, Transform campT, Transform power, Transform txtG) : base(txtG)
        {
            this.campUI = new CampUI(campT, this.Find("campTxt"));

            this.nameTxt = this.GetChild<Text>("name");
            this.lvTxt = this.GetChild<Text>("lvTxt");
            this.image = transformV.GetComponent<Image>();
			this.powerTxt = power.GetComponent<TMPro.TextMeshProUGUI>();
		}

        public void Show(Fighter fighter)
        {
            this.fighter = fighter;

            this.campUI.ShowCamp(fighter.campid);

            string name;
            if (fighter.foo == 1)
            {
                name = managers.data.FubenData.GetNpcName(fighter.fooId).name;
            }
            else
            {
                name = fighter.name;
            }

            this.nameTxt.text = name;
            this.powerTxt.text = fighter.power.ToString();

            this.lvTxt.text = fighter.roleLevel.ToString();

            if (currRes != fighter.resid)
            {
                Sprite img = Proxies.res.GetRes(fighter.resid);
                this.image.sprite = img;
                currRes = fighter.resid;
            }
        }
    }
}
