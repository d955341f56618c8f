/*
 * Displays one contestant in a ranking list: name, power, rank, portrait, a top-four marker and a
 * challenge button whose callback receives the stored RankInfo. Show either hides the row for null
 * info or fills it. It then decides the button's visibility and label from the player's own entry,
 * the model's status and the isA and isAmyRole flags. The overridden SetActive toggles the root,
 * portrait, name, power and button together.
 */
namespace zhengba
{
    using framwork.cc;
    using messages.down;
    using System;
    using UnityEngine;
    using uihandler;
    using UnityEngine.UI;
    using TMPro;
    using RankInfo = messages.down.ZhengbaEnter.RankInfo;

    public class ZhengbaRoleItem : UIItem
    {
        private Image sex;
        private Text name;
        private TextMeshProUGUI power;
        private Text number;
        private XButton btn;
        /// <summary>
        /// Entry from the last Show; ClickFight passes it to the fight callback.
        /// </summary>
        private RankInfo info;

        private Action<RankInfo> fight;

        private Image rankIcon;
        private Image up;


        public ZhengbaRoleItem(Transform bgT, Transform imgT, Transform nameT, Transform powerT, Transform numerT, Transform fightBtnT,Transform fightTxtT ,Transform iconT ,Transform upT,  Action<RankInfo> fight)
            : base(bgT)
        {
            sex = imgT.GetComponent<Image>();
            rankIcon = iconT.GetComponent<Image>();
            up = upT.GetComponent<Image>();

            name = nameT.GetComponent<Text>();
            power = powerT.GetComponent<TextMeshProUGUI>();
            number = numerT.GetComponent<Text>();
            btn = new XButton(fightBtnT, C.c("挑战"), ClickFight, fightTxtT);
            this.fight = fight;
            // Rows start hidden until Show receives a non-null entry.
            this.SetActive(false);
        }

        private void ClickFight()
        {
            fight(info);
        }

        public void Show(RankInfo rankInfo, model.ZhengbaModel pm, bool isAmyRole, bool isA, RankInfo myRole)
        {
            if (rankInfo == null)
            {
                this.Close();
                return;
            }
            this.info = rankInfo;
            name.text = DisStyle.GetRoleName(rankInfo.rolename,rankInfo.server,true,rankInfo.titleId);
            power.text = rankInfo.power.ToString();
            number.text = rankInfo.rank.ToString();
            sex.sprite = managers.Proxies.res.GetRes(rankInfo.resid);
            // This also re-enables the button through the override, so the checks below can only
            // hide it or change its label.
            SetActive(true);

            // Ranks 1 to 4 show a sprite from the same atlas in place of the number text; every
            // other rank shows the number.
            switch (rankInfo.rank)
            {
                case 1:
                    rankIcon.sprite = managers.Proxies.res.LoadSprite("UI/lang/按钮", "按钮_44");
                    rankIcon.gameObject.SetActive(true);
                    number.gameObject.SetActive(false);
                    break;
                case 2:
                    rankIcon.sprite = managers.Proxies.res.LoadSprite("UI/lang/按钮", "按钮_45");
                    rankIcon.gameObject.SetActive(true);
                    number.gameObject.SetActive(false);
                    break;
                case 3:
                    rankIcon.sprite = managers.Proxies.res.LoadSprite("UI/lang/按钮", "按钮_46");
                    rankIcon.gameObject.SetActive(true);
                    number.gameObject.SetActive(false);
                    break;
                case 4:
                    rankIcon.sprite = managers.Proxies.res.LoadSprite("UI/lang/按钮", "按钮_58");
                    rankIcon.gameObject.SetActive(true);
                    number.gameObject.SetActive(false);
                    break;
                default:
                    rankIcon.gameObject.SetActive(false);
                    number.gameObject.SetActive(true);
                    break;
            }

            // Any rank at or below 4 shows the up marker, including 0 or negative values.
            if (rankInfo.rank <= 4)
            {
                up.gameObject.SetActive(true);
            }
            else 
            {
                up.gameObject.SetActive(false);
            }


            // Without the player's own entry, the button stays visible with the default label and
            // the remaining checks are skipped.
            if (myRole == null)
            {
                btn.SetActive(true);
                btn.txt.text = C.c("挑战");
                return;
            }
            // Hidden on the player's own row and whenever the model status is 2 or 3.
            if (rankInfo.roleid == managers.Proxies.player.vo.roleid || pm.data.status == 2 || pm.data.status == 3)
            {
                btn.SetActive(false);
            }
            // When isA differs from isAmyRole, the button stays only on the row whose rank equals
            // the player's own rank, and that row gets the alternate label.
            if (isA != isAmyRole && rankInfo.rank != myRole.rank)
            {
                btn.SetActive(false);
            }
            if (isA != isAmyRole)
            {
                btn.txt.text = C.c("换位");
            }
        }

        public void Close()
        {
            this.SetActive(false);
        }
        /// <summary>
        /// Does not touch rankIcon, number or up; only Show sets those.
        /// </summary>
        public override void SetActive(bool bl)
        {
            gameObject.SetActive(bl);
            sex.gameObject.SetActive(bl);
            name.gameObject.SetActive(bl);
            power.gameObject.SetActive(bl);
            btn.SetActive(bl);
        }
    }
}
