/*
 * Lists up to ten recent ranking-battle records, each with a watch button that asks DareModel to
 * replay that fight by its id. Show passes in the record list and the model. OnLive trims the
 * list, clones template rows as needed and fills them. Text and button live in separate parent
 * groups, so each row pairs two transforms, and DareHistoryItem toggles both together.
 */
using System;
using System.Collections.Generic;
using dare.model;
using factory.ui;
using framework.gui;
using framework.service;
using framwork.cc;
using messages;
using messages.down;
using utils;
using service.events;
using uihandler;
using uihandler.vo;
using UnityEngine;
using UnityEngine.UI;

namespace dare
{
    public class DareHistory : Panel
    {
         /// <summary>
         /// Vertical pitch between rows: row i is placed i * 76 below the template.
         /// </summary>
         private const int space = 76;
        private List<DareHistoryItem> items;
        private List<Fsa> texts;

        private Transform btnGroup;
        private Transform txtGroup;
        
        private Transform baseTxtG;
        private Transform baseBtn;

        private DareModel pm;

        public static void Show(List<messages.down.Fsa> texts,DareModel pm)
        {
            var panel = Panel.InitPanel<DareHistory>("dareHistory", MonoWapper.LayerDistance.Lv2);
            panel.texts = texts;
            panel.pm = pm;
        }

        protected override void InitFace()
        {
            SetTitle(C.c("查看记录"));

            txtGroup = Find("txtGroup");
            btnGroup = Find("btnGroup");

            baseTxtG = txtGroup.GetChild(0);
            baseBtn = btnGroup.GetChild(0);

            items = new List<DareHistoryItem>(10);
            items.Add(new DareHistoryItem(baseTxtG, baseBtn, WatchFight));
        }


        protected override void OnLive()
        {
            SetVisible(true);


            // Only the first ten records are shown.
            if (texts.Count > 10)
            {
                texts = utils.ObjectUtils.GetRangeList(texts, 0, 10);
            }

            // Rows grow to match the record count and are kept across activations; the loop below
            // hides surplus rows.
            for (int i = items.Count; i < texts.Count; i++)
            {
                var item1 = GameObject.Instantiate(baseTxtG, baseTxtG.transform.parent, false);

                var item2 = GameObject.Instantiate(baseBtn, baseBtn.transform.parent, false);


                var pos = baseTxtG.localPosition;
                pos.y -= i * space;
                item1.localPosition = pos;

                pos = baseBtn.localPosition;
                pos.y -= i * space;
                item2.localPosition = pos;

                DareHistoryItem item = new DareHistoryItem(item1, item2, WatchFight);
                items.Add(item);
            }


            //刷新UI渲染
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                if (texts.Count > i)
                {
                    item.Show(texts[i]);
                    item.SetActive(true);
                }
                else
                {
                    item.SetActive(false);
                }
            }
        }

        void WatchFight(string sid)
        {
            pm.FightWatch(sid);
        }

        protected override void OnDead()
        {
           SetVisible(false);
        }
    }

    class DareHistoryItem : UIItem
    {
        
        private messages.down.Fsa fsa;

        private Text txt;

        private Transform btnT;

        private Action<string> watchFunc;

        /// <summary>
        /// transformV is the text row and the item's root. btnT is the separate button, kept so
        /// SetActive can hide it too.
        /// </summary>
        public DareHistoryItem(Transform transformV,Transform btnT, System.Action<string> watch) : base(transformV)
        {
            txt = GetChild<Text>("txt");

            this.btnT = btnT;
            

            new XButton(btnT, C.c("观战"), ClickHandler, Find("btnTxt"));
            
            this.watchFunc = watch;
        }

        public void Show(Fsa fsa)
        {
            this.fsa = fsa;

            txt.text = managers.Proxies.notice.GetFsa(fsa);
        }

        /// <summary>
        /// Watches the fight of the record most recently passed to Show.
        /// </summary>
        private void ClickHandler()
        {
            watchFunc(this.fsa.sid);
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);

            this.btnT.gameObject.SetActive(bl);
        }
    }
}
