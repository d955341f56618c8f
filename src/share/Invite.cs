using System.Text;
using framework.gui;
using framework.service;
using framwork.cc;
using managers;
using managers.constant;
using managers.data;
using static protobufdata.Param;
using uihandler;
using UnityEngine.UI;

namespace share
{
    /// <summary>
    /// Invite friends: the player's invite code, the awards for invited friends (FriendAward:
    /// friends that reach a level) and, where the platform can share, a button that shares the
    /// game's link with the code.
    /// </summary>
    public class Invite : Panel
    {
        private Text codeTxt;
        private Text awardTxt;
        private XButton shareBtn;

        public Invite()
        {
        }

        public static void Show()
        {
            InitPanel<Invite>("invite", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("邀请好友"));
            codeTxt = GetChild<Text>("codeTxt");
            awardTxt = GetChild<Text>("awardTxt");
            shareBtn = new XButton(Find("btn"), C.c("邀请"), ClickShare, Find("btnTxt"));
        }

        protected override void OnLive()
        {
            codeTxt.text = string.Format(C.c("我的邀请码:{0}"), Proxies.player.vo.inviteCode);
            awardTxt.text = GetAwardTxt();
            shareBtn.SetActive(Proxies.plat.CanShare());
            SetVisible(true);
        }

        /// <summary>
        /// One line per award: the friends and level it needs, then what it gives.
        /// </summary>
        private string GetAwardTxt()
        {
            StringBuilder str = new StringBuilder();
            foreach (FriendAward award in PlatData.friendAward)
            {
                str.Append(string.Format(C.c("邀请{0}位好友达到{1}级:"), award.num, award.level));
                if (award.money > 0)
                {
                    str.Append(" " + CurrencyType.GetName(CurrencyType.TYPE_MONEY) + "x" + award.money);
                }
                if (award.feiqian > 0)
                {
                    str.Append(" " + CurrencyType.GetName(CurrencyType.TYPE_FEIQIAN) + "x" + award.feiqian);
                }
                foreach (ItemCount item in award.item)
                {
                    Item data = ItemData.GetItem(item.itemsn);
                    if (data != null)
                    {
                        str.Append(" " + data.name + "x" + item.count);
                    }
                }
                str.Append("\n");
            }
            return str.ToString();
        }

        private void ClickShare()
        {
            Proxies.plat.Share(URLData.Client, string.Format(C.c("我的邀请码:{0}"), Proxies.player.vo.inviteCode));
        }
    }
}
