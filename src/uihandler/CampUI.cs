/*
 * Wraps an Image and a Text taken from two transforms. It shows either a camp, as a badge sprite
 * plus the camp name, or a server name with the neutral badge. Both cases load from the same
 * sprite atlas path.
 */
using framework.gui;
using managers;
using managers.constant;
using UnityEngine;
using UnityEngine.UI;

namespace uihandler
{
    public class CampUI
    {
        private Text txt;
        private Image image;
        
        public CampUI(Transform transformV ,Transform txtT )
        {
            image = transformV.GetComponent<Image>();
            txt = txtT.GetComponent<Text>();
        }

        public void ShowCamp(int campid)
        {
            string name;

            // Camps 2 and 1 each get their own sprite. Any other id, including 0, falls back to
            // the sprite that ShowServer also uses.
            if (campid == 2)
            {
                name = "主界面UI_11";
            }
            else if (campid == 1)
            {
                name = "主界面UI_12";
            }
            else
                name = "主界面UI_25";

            image.sprite = Proxies.res.LoadSprite("UI/lang/主界面UI", name);

            txt.text = CampType.GetCampName(campid);

        }

        public void ShowServer(string server)
        {
            image.sprite = Proxies.res.LoadSprite("UI/lang/主界面UI", "主界面UI_25");

            txt.text = server;

        }

    }

}
