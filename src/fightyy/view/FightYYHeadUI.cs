/*
 * Fills a row of team slots (name, face, health bar) from a fighter's helper teams and keeps a
 * summed life total, so each ShowCurrLife call can display the damage taken since the previous
 * one. Show sets the slots and the starting total, so it must come first. After that, UpdateLife
 * stores a new life value in the matching slot, Update redraws that slot's bar, and ShowCurrLife
 * compares the new sum with the stored total. The loss label is hidden from construction until
 * ShowCurrLife and is hidden again by Disable.
 */
using System.Collections.Generic;
using System.Linq;
using messages.down;
using static protobufdata.Param;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace fightyy.view
{
    public class FightYYHeadUI
    {
        private List<FightYYUIItem> list;
        private TextMeshProUGUI loseTxt;
        private int life;
        private string fightername;

        /// <summary>
        /// Child i of nameT, faceT and hpT together make slot i, so faceT and hpT need at least as
        /// many children as nameT, in the same order.
        /// </summary>
        public FightYYHeadUI(Transform nameT, Transform faceT, Transform hpT, Transform loseTxtT)
        {
            var count = nameT.childCount;
            loseTxt = loseTxtT.GetChild<TextMeshProUGUI>("ani");
            loseTxt.transform.parent.gameObject.SetActive(false);
            list = new List<FightYYUIItem>(count);
            for(int i=0; i<count; i++)
            {
                var item = new FightYYUIItem(nameT.GetChild(i), faceT.GetChild(i), hpT.GetChild(i));
                list.Add(item);
            }
        }

        /// <summary>
        /// Slot i shows the helper team whose id equals masterList2[i]; a zero id, or a list
        /// shorter than the slot count, closes the slot.
        /// </summary>
        public void Show(Fighter fighter)
        {
            fightername = fighter.name;
            for(int i=0; i<list.Count; i++)
            {
                var item = list[i];
                if(fighter.masterList2.Count > i)
                {
                    var hid = fighter.masterList2[i];
                    if (hid != 0)
                    {
                        var helper = fighter.helperlist.FirstOrDefault(team => team.id == hid);
                        item.ShowData(helper);
                    }
                    else
                        item.Close();
                }
                else
                {
                    item.Close();
                }
            }
            // This total is the starting value that the first ShowCurrLife call subtracts from.
            life = GetLife();
            Debug.Log(fighter.name + "ALL life:" + life);
        }

        /// <summary>
        /// Only the stored number changes here; the bar keeps its width until Update runs for the
        /// same helper. If no occupied slot has the matching id, nothing changes.
        /// </summary>
        public void UpdateLife(Battle.Pker fighter)
        {
            foreach (var item in list)
            {
                if (item.data == null) continue;
                if(item.data.id == fighter.helperid)
                {
                    item.life = fighter.life;
                    break;
                }
            }
        }

        /// <summary>
        /// Redraws the bar from the life value stored by UpdateLife, so UpdateLife has to run first
        /// for the width to change.
        /// </summary>
        public void Update(Battle.Pker fighter)
        {
            foreach(var item in list)
            {
                if (item.data == null) continue;
                if(item.data.id == fighter.helperid)
                {
                    item.UpdateLife();
                    break;
                }
            }
        }

        /// <summary>
        /// Shows the previous total minus the current one and makes the current sum the new total,
        /// so the next call shows only later losses. For example, a total of 900 and a current sum
        /// of 650 shows 250 and stores 650.
        /// </summary>
        public void ShowCurrLife()
        {
            var currlife = GetLife();
            Debug.Log(fightername + "_currlife:" + currlife);
            loseTxt.text = (life - currlife).ToString();
            Debug.Log("被打:" + (life - currlife));
            loseTxt.transform.parent.gameObject.SetActive(true);
            life = currlife;
        }

        /// <summary>
        /// Closed slots have null data and are left out of the sum.
        /// </summary>
        int GetLife()
        {
            var life = 0;
            foreach (var item in list)
            {
                if (item.data == null) continue;
                life += item.life;
            }
            return life;
        }
        public void Disable()
        {
            loseTxt.transform.parent.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// One slot: a name label, a face image and a health bar whose full width is read once, when
    /// the slot is built.
    /// </summary>
    class FightYYUIItem
    {
        private Text nameTxt;
        private Image face;
        private RectTransform hp;
        private float totalW;
        private int lifemax;

        public int life;
        public YuanyangTeam data;

        public FightYYUIItem(Transform nameT, Transform faceT, Transform hpT)
        {
            nameTxt = nameT.GetComponent<Text>();
            face = faceT.GetComponent<Image>();
            hp = hpT.GetComponent<RectTransform>();
            // This is the width at full health, and UpdateLife scales it down.
            totalW = hp.sizeDelta.x;
            SetActive(false);
        }

        /// <summary>
        /// When foo is 1, the name and art come from the NPC looked up by fooId, with the name
        /// styled by quality; otherwise they come from the role name and server. The bar is set
        /// back to full width, and life starts as the sum of the ship lives, while lifemax is only
        /// used later for scaling.
        /// </summary>
        public void ShowData(YuanyangTeam data)
        {
            this.data = data;
            string name, resid;
            if (data.foo == 1)
            {
                var npc = managers.data.FubenData.GetNpcName(data.fooId);
                name = uihandler.DisStyle.GetQualityName(npc.name, data.quality);
                resid = npc.resid;
            }
            else
            {
                name = uihandler.DisStyle.GetRoleName(data.rolename, data.server, true, 0);
                resid = data.resid;
            }
            lifemax = data.lifemax;
            nameTxt.text = name;
            face.sprite = managers.Proxies.res.GetRes(resid);
            this.hp.sizeDelta = new Vector2(totalW, hp.sizeDelta.y);
            life = 0;
            foreach (var ship in data.shiplist)
            {
                life += ship.life;
            }
            SetActive(true);
        }

        public void SetActive(bool bl)
        {
            nameTxt.gameObject.SetActive(bl);
            face.gameObject.SetActive(bl);
            hp.gameObject.SetActive(bl);
        }

        /// <summary>
        /// totalW * life is worked out first as a float, so the division keeps fractions. For
        /// example, totalW 200, life 300 and lifemax 1200 give a width of 50.
        /// </summary>
        public void UpdateLife()
        {
            var w = totalW * life / lifemax;
            hp.sizeDelta = new Vector2(w, hp.sizeDelta.y);
        }

        /// <summary>
        /// Setting data to null makes UpdateLife, Update and GetLife skip this slot.
        /// </summary>
        public void Close()
        {
            data = null;
            SetActive(false);
        }
    }
}
