/*
 * Shown for captains at capacity 1. It displays the player's name and title face, greys out carib
 * badges that are not open, and puts the next title's description into the introTxt shared with
 * CapacityUI. Badge data is read once in the constructor and reused by every Show call.
 */
namespace caribcapacity.ui
{
    using caribcapacity;
    using framwork.cc;
    using UnityEngine;
    using UnityEngine.UI;
    using uihandler;
    using static protobufdata.Param;
    using System.Collections.Generic;
    using jewellery.ui;
    using messages.down;
    using framework.utils;

    public class MasterUI : UIItem
    {
        private Text nameTxt;
        private TitleFace face;
        private List<Icon> iconList;
        private List<FormulaBadge> badges;
        private Text introTxt;

        public MasterUI(Transform transformV, Text introTxt)
            : base(transformV)
        {
            new XButton(Find("btn"), C.c("提升爵位"), ClickUpbadge, Find("btnTxt"));
            nameTxt = this.GetChild<Text>("nameTxt");
            face = new TitleFace(this.GetChild<Image>("title"), this.GetChild<Image>("bg"));
            this.introTxt = introTxt;

            // Loaded once; Show relies on this same list, in the same order as the icons filled
            // below.
            badges = managers.data.YuanyangData.GetCaribBadge();
            Transform grounp = Find("icons");
            int length = grounp.childCount;
            Transform faceGroup = Find("faceGroup");
            iconList = new List<Icon>(length);
            for (int i = 0; i < length; i++)
            {
                Icon icon = new Icon(grounp.GetChild(i), 80, 80, null, faceGroup);
                iconList.Add(icon);
                // Icons beyond the badge count stay empty, and badges beyond the icon count get no
                // icon.
                if (badges.Count > i)
                {
                    UpdateItem item = new UpdateItem();
                    item.itemsn = badges[i].product;
                    icon.ShowData(item);
                }
            }
            this.GetChild<Text>("t0").text = C.c("纹章效果");
        }

        private void ClickUpbadge()
        {
            managers.Proxies.menu.ShowTitle();
        }

        public void Show()
        {
            nameTxt.text = DisStyle.GetRoleName(managers.Proxies.player.vo.name, managers.Proxies.player.vo.server, false, 0);
            // iconList is indexed by badge position, so there must be no more badges than icon
            // children.
            for (int i = 0; i < badges.Count; i++)
            {
                FormulaBadge badge = badges[i];
                bool isOpen = managers.Proxies.carib.IsBadgeOpen(badge.id);
                iconList[i].SetGray(!isOpen);
            }
            face.Show(managers.Proxies.player.vo.titleId, true);

            // Looks up the title one above the current one, e.g. titleId 3 reads title 4; at the
            // top title there is none and the shared intro is cleared.
            Title title = managers.data.YuanyangData.GetTitle(managers.Proxies.player.vo.titleId + 1);
            if (title == null)
            {
                introTxt.text = string.Empty;
            }
            else
            {
                introTxt.text = title.intro2;
            }
        }
    }
}
