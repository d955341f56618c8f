/*
 * Fixed five-row list of owner names for a yard entry. The constructor writes rank numbers 1 to 5
 * once, into rows r0 to r4. Show fills the names from ownerlist and hides each row that has no
 * owner; owners past the fifth are not shown.
 */
namespace factory.ui
{
    using framework.utils;
    using framwork.cc;
    using messages.down;
    using System.Collections.Generic;
    using uihandler;
    using UnityEngine;
    using UnityEngine.UI;

    public class FactoryRankUI : UIItem
    {
        private List<Text> nameList;

        public FactoryRankUI(Transform transformV) : base(transformV)
        {
            this.GetChild<Text>("t0").text = C.c("排名");
            this.GetChild<Text>("t1").text = C.c("玩家");
            int num = 5;
            var list = new List<Text>(num);
            this.nameList = list;
            for (int i = 0; i < num; i++)
            {
                var child = this.Find("r" + i);
                child.Find("rankTxt").GetComponent<Text>().text = (i + 1).ToString();
                list.Add(child.Find("nameTxt").GetComponent<Text>());
            }
        }

        public void Show(List<Boatyard.Owner> ownerlist)
        {
            for (int i = 0; i < this.nameList.Count; i++)
            {
                Text text = this.nameList[i];
                if (ownerlist.Count > i)
                {
                    Boatyard.Owner owner = ownerlist[i];
                    // Visibility is set on the whole row, so the rank and name show or hide
                    // together.
                    text.transform.parent.gameObject.SetActive(true);
                    text.text = DisStyle.GetRoleName(owner.name, owner.server, true, owner.titleId);
                }
                else
                {
                    text.transform.parent.gameObject.SetActive(false);
                }
            }
        }
    }
}
