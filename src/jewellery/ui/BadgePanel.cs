/*
 * Shows one badge recipe from a fixed list: the caller sets idx, then Show copies badgeList[idx]
 * into currBadge, draws its title art greyed when not yet unlocked, and writes its intro text.
 */
using messages.down;
using static protobufdata.Param;
using System.Collections.Generic;
using UnityEngine;
using uihandler;
using UnityEngine.UI;
using messages;
using managers;
using framework.utils;
using framwork.cc;

namespace jewellery.ui
{
    public class BadgePanel : UIItem
    {
        TitleFace face;

        Text txt;
        public List<FormulaBadge> badgeList;
        public int idx;
        public FormulaBadge currBadge;

        public BadgePanel(Transform transformV,List<protobufdata.Param.FormulaBadge> badges)
            :base(transformV)
        {
            face=new TitleFace(GetChild<Image>("nameImg"),GetChild<Image>("titleImg"),GetChild<Image>("badgeImg"));
            txt = GetChild<Text>("txt/view/content/txt");
            badgeList = badges;
            idx = 0;
        }

        public void Show()
        {
            // idx must lie within badgeList; Jewellery sets it to the page number minus one.
            currBadge = badgeList[idx];
            face.Show(currBadge.id,Proxies.carib.IsBadgeOpen(currBadge.id));
            this.txt.text = currBadge.intro;
        }
    }
}
