/*
 * Paged ranking list for ship 21 or 29. FactoryRank21UI takes over the model's progressDone
 * callback and builds one row item for each child of its transform. It then requests page 1 and
 * stays hidden until the first reply arrives. The pager buttons and Page request further pages,
 * and ProgressDone fills the rows from each reply, hiding rows past the end of the data.
 */
namespace factory.ui
{
    using factory.model;
    using framework.utils;
    using messages.down;
    using System.Collections.Generic;    
    using uihandler;
    using UnityEngine;    
    using UnityEngine.Events;    
    using UnityEngine.UI;

    public class FactoryRank21UI : UIItem
    {
        private Factory21Model pm;
        private PageUI page;
        private List<FactoryRank21UIItem> itemList;
        private bool change;

        public FactoryRank21UI(Transform transformV, Factory21Model pm, PageUI pageUi, bool bl) : base(transformV)
        {
            this.page = pageUi;
            change = bl;
            // Replaces any progressDone set earlier on the same model, so from then on progress
            // replies go only to this list.
            pm.progressDone = ProgressDone;
            this.page.prevFunc = PrevHandler;
            this.page.nextFunc = NextHandler;
            this.pm = pm;
            var childCount = transformV.childCount;
            var list = new List<FactoryRank21UIItem>(childCount);
            this.itemList = list;
            // Every child of the container is treated as a row, so the number of children sets how
            // many rows can be shown.
            for (int i = 0; i < childCount; i++)
            {
                var child = transformV.GetChild(i);
                FactoryRank21UIItem item = new FactoryRank21UIItem(child);
                list.Add(item);
            }
            pm.ComposeProgressYY(1, change);
            SetActive(false);
        }

        private void PrevHandler()
        {
            // Steps from the pager's current page number; the pagenum in the reply becomes the new
            // current page.
            this.pm.ComposeProgressYY(this.page.pagenum - 1, change);
        }

        private void NextHandler()
        {
            this.pm.ComposeProgressYY(this.page.pagenum + 1, change);
        }

        private void ProgressDone(messages.down.ComposeProgressYY data)
        {
            // The page count is passed back unchanged from the pager.
            page.UpdatePage(data.pagenum, this.page.pagecount, 1);
            for (int i = 0; i < this.itemList.Count; i++)
            {
                FactoryRank21UIItem item = this.itemList[i];
                if (data.ranklist.Count > i)
                {
                    item.Show(data.ranklist[i]);
                    item.gameObject.SetActive(true);
                }
                else
                {
                    item.gameObject.SetActive(false);
                }
            }
            SetActive(true);
        }

        public void Page(int page)
        {
            this.pm.ComposeProgressYY(page, change);
        }
    }

    internal class FactoryRank21UIItem : UIItem
    {
        private Text nameTxt;
        private Text rankTxt;
        private Text progressTxt;

        public FactoryRank21UIItem(Transform transformV) : base(transformV)
        {
            this.nameTxt = this.GetChild<Text>("nameTxt");
            this.progressTxt = this.GetChild<Text>("progressTxt");
            this.rankTxt = this.GetChild<Text>("rankTxt");
        }

        public void Show(ComposeProgressYY.RankInfo info)
        {
            this.rankTxt.text = info.rank.ToString();
            this.nameTxt.text = DisStyle.GetRoleName(info.rolename, info.server, true, 0);
            // A row with a build count shows that count; otherwise it shows percentage progress.
            if (info.num > 0)
            {
                this.progressTxt.text = string.Format(framwork.cc.C.c("{0}艘"), info.num);
            }
            else
            {
                this.progressTxt.text = string.Format("{0}%", info.progress);
            }
        }
    }    
}
