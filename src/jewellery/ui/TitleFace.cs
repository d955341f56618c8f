/*
 * Draws a badge's name, background and optional icon from sprites keyed by the badge id, greying
 * them when the badge is not enabled.
 */
using UnityEngine.UI;
using managers;


namespace jewellery.ui
{
    public class TitleFace
    {
        private Image bg;
        private Image badege;
        private Image name;

        public TitleFace(Image name, Image bg, Image badege = null)
        {
            this.bg = bg;
            this.badege = badege;
            this.name = name;

        }

        public void Show(int badgeId, bool enabled = true)
        {
            bg.gameObject.SetActive(badgeId != 0);
            name.gameObject.SetActive(badgeId != 0);

            if (badege != null)
                badege.gameObject.SetActive(badgeId != 0);

            // Id 0 hides every image and returns before any sprite load; otherwise id 5 loads
            // "title5", "bg_5" and the icon ending in "_5".
            if (badgeId == 0) return;


           name.sprite = Proxies.lang.GetSprite("0", "title" + badgeId);
            
            bg.sprite = Proxies.res.LoadSprite("ui/lang/加勒比爵位", "bg_" + badgeId);
            if (badege != null)
            {
                badege.sprite = Proxies.res.LoadSprite("ui/爵位图标", "爵位图标_" + badgeId);
                framework.utils.Style.SetGray(badege, !enabled);
            }

            framework.utils.Style.SetGray(name, !enabled);
            framework.utils.Style.SetGray(bg, !enabled);


        }
    }
}
