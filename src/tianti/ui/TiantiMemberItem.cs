/*
 * Binds one team member slot to a background, a portrait Image and a name Text, and fills them
 * from a YuanyangTeam entry. SetActive shows or hides all three together. NPC entries take their
 * name and portrait from fuben NPC config, with the name styled by the entry's quality. Other
 * entries use the role's name, server and resource id.
 */
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using managers;
using managers.data;
using messages.down;

namespace tianti.ui
{
    public class TiantiMemberItem
    {
        private Transform bg;
        private Image face;
        private Text nameTxt;


        public TiantiMemberItem(Transform head,Transform nameT, Transform bg)
        {
            // The head and name transforms must carry Image and Text components, or these fields
            // stay null and Show fails.
            face = head.GetComponent<Image>();
            nameTxt = nameT.GetComponent<Text>();
            this.bg = bg;
        }

        public void SetActive(bool bl)
        {   
            bg.gameObject.SetActive(bl);
            face.gameObject.SetActive(bl);
            nameTxt.gameObject.SetActive(bl);
        }

        public void Show(YuanyangTeam data)
        {
            string name;
            if (data.foo == 1) //NPC
            {
                var cfg = FubenData.GetNpcName(data.fooId);
                name = DisStyle.GetQualityName(cfg.name, data.quality);
                face.sprite = Proxies.res.GetRes(cfg.resid);
            }
            else
            {
                // Players get a server-qualified role name instead of quality styling.
                name = DisStyle.GetRoleName(data.rolename,data.server,true,0);
                face.sprite = Proxies.res.GetRes(data.resid);
            }
            nameTxt.text = name;
        }
    }
}
