using framwork.cc;
using managers.data;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace roleinfo.ui
{
    /// <summary>
    /// One row of the fleet list in the role panel: a text line from shipTxtGroup and its
    /// background from shipBg, paired by index and shown or hidden together.
    /// </summary>
    public class RoleShipItem : UIItem
    {
        private Text txt;
        private Transform bg;

        public RoleShipItem(Transform txtT, Transform bgT) : base(txtT)
        {
            txt = txtT.GetComponent<Text>();
            bg = bgT;
        }

        /// <summary>
        /// A ship of the viewed player: its name in its quality colour and its level.
        /// </summary>
        public void Show(messages.down.ShipDetail ship)
        {
            txt.text = DisStyle.GetQualityName(ship.data.name, ship.data.quality) + " " + string.Format(C.c("等级:{0}"), ship.level);
        }

        /// <summary>
        /// A hired team in the Carib zone. foo 1 is an NPC team named from FubenData in its
        /// quality colour; any other team is a player's, named with its server. A null team (no
        /// match in helperlist) leaves the row empty.
        /// </summary>
        public void ShowTeam(messages.down.YuanyangTeam team)
        {
            if (team == null)
            {
                txt.text = string.Empty;
                return;
            }
            string name;
            if (team.foo == managers.constant.FooType.TYPE_NPC)
            {
                name = DisStyle.GetQualityName(FubenData.GetNpcName(team.fooId).name, team.quality);
            }
            else
            {
                name = DisStyle.GetRoleName(team.rolename, team.server);
            }
            txt.text = name + " " + C.c("战力") + " " + team.power;
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            bg.gameObject.SetActive(bl);
        }
    }
}
