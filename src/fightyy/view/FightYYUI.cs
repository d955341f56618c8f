/*
 * Battle overlay for two sides. Each side has a head panel, a team health row and a kungfu label
 * row, plus a round counter and an end button whose click runs the callback passed in. Side 1 is
 * whichever fighter headUI1 holds. ShowCurrLife, Update and ShowKungfu use that fighter's id to
 * decide which half of each Battle goes to which side.
 */
using System;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using fight.view;
using framwork.cc;
using messages.down;
using System.Collections.Generic;

namespace fightyy.view
{
    public class FightYYUI : UIItem
    {
        private FightHeadUI headUI1, headUI2;
        private FightYYHeadUI yyUI1, yyUI2;
        private Text roundTxt;
        private FightYYKungfuUI kungfuUI1, kungfuUI2;
        private Action endCall;
        private Button endBtn;

        /// <summary>
        /// GetUI runs before the constructor body, loading the prefab and placing it under the UI
        /// canvas. The finished overlay starts hidden.
        /// </summary>
        public FightYYUI(Action endCall) : base(GetUI())
        {
            this.endCall = endCall;
            headUI1 = new FightHeadUI(Find("head1"), Find("camp1"), Find("power1"), Find("txt1"));
            headUI2 = new FightHeadUI(Find("head2"), Find("camp2"), Find("power2"), Find("txt2"));
            yyUI1 = new FightYYHeadUI(Find("name1"), Find("teamface1"), Find("hp1"), Find("loseTxt1"));
            yyUI2 = new FightYYHeadUI(Find("name2"), Find("teamface2"), Find("hp2"), Find("loseTxt2"));
            kungfuUI1 = new FightYYKungfuUI(Find("kungfu1"));
            kungfuUI2 = new FightYYKungfuUI(Find("kungfu2"));
            GetChild<Text>("round/t0").text = C.c("剩余");
            GetChild<Text>("round/t1").text = C.c("回合");
            roundTxt = GetChild<Text>("round/txt");
            roundTxt.text = string.Empty;
            endBtn = GetChild<Button>("endBtn");
            endBtn.onClick.AddListener(ClickEnd);
            gameObject.SetActive(false);
        }

        private static Transform GetUI()
        {
            var asset = managers.Proxies.res.Load("Prefabs/module/fightYYUI") as GameObject;
            var go = GameObject.Instantiate(asset, framework.Core.uiCanvas.transform);
            return go.transform;
        }

        public void Active()
        {
            gameObject.SetActive(true);
            // Making it the first sibling draws it behind the other canvas children.
            transform.SetAsFirstSibling();
        }


        public void Disable()
        {
            yyUI1.Disable();
            yyUI2.Disable();
            gameObject.SetActive(false);
        }

        public void Show(bool isQuick, Fighter fighter1, Fighter fighter2)
        {
            // The end button is shown only in quick mode.
            endBtn.gameObject.SetActive(isQuick);
            headUI1.Show(fighter1);
            headUI2.Show(fighter2);
            yyUI1.Show(fighter1);
            yyUI2.Show(fighter2);
        }


        private void ClickEnd()
        {
            endCall();
        }

        public void ShowRound(int round)
        {
            roundTxt.text = round.ToString();
        }

        /// <summary>
        /// If the fighter held by headUI1 is fighter1 in a battle, fighter1 goes to side 1 and
        /// fighter2 to side 2; otherwise the two are swapped. Every battle is applied before
        /// ShowCurrLife, so the displayed loss covers all of them.
        /// </summary>
        public void ShowCurrLife(List<Battle> battles)
        {
            foreach (var buttle in battles)
            {
                yyUI1.UpdateLife(headUI1.fighter.id == buttle.fighter1.id ? buttle.fighter1 : buttle.fighter2);
                yyUI2.UpdateLife(headUI1.fighter.id == buttle.fighter1.id ? buttle.fighter2 : buttle.fighter1);
            }

            yyUI1.ShowCurrLife();
            yyUI2.ShowCurrLife();
        }

        /// <summary>
        /// Uses the same side mapping as ShowCurrLife to redraw the health bars.
        /// </summary>
        public void Update(List<Battle> battles)
        {
            foreach (var buttle in battles)
            {
                yyUI1.Update(headUI1.fighter.id == buttle.fighter1.id ? buttle.fighter1 : buttle.fighter2);
                yyUI2.Update(headUI1.fighter.id == buttle.fighter1.id ? buttle.fighter2 : buttle.fighter1);
            }
        }

        /// <summary>
        /// The kungfu ids from every action in every battle are pooled per side before each row
        /// shows them.
        /// </summary>
        public void ShowKungfu(List<Battle> battles)
        {
            var list1 = new List<int>();
            var list2 = new List<int>();

            foreach(var battle in battles)
            {
                var list = battle.fighter1.id == headUI1.fighter.id ? list1 : list2;
                foreach(var act in battle.actionlist)
                {
                    list.AddRange(act.kungfu);
                }
            }

            kungfuUI1.Show(list1);
            kungfuUI2.Show(list2);
        }

        public void Dispose()
        {
            GameObject.Destroy(gameObject);
        }
    }
}
