/*
 * Detail area for the selected warehouse item, made of a name text, an icon and an ItemContent
 * view. Show stores the item in the public item field, which Depot compares with its selection to
 * skip redundant redraws. Close hides the three parts but leaves item set.
 */
using UnityEngine;
using uihandler;
using uihandler.tips;

namespace depot.ui
{
    /// <summary>
    /// 仓库物品信息
    /// </summary>
    public class DepotItemInfo
    {
        UnityEngine.UI.Text txt;
        Icon icon;
        ItemContent content;
        /// <summary>
        /// 展示的仓库物品
        /// </summary>
        public messages.down.UpdateItem item; 

        public DepotItemInfo(Transform transform, Transform iconT, Transform txtT
            , Transform faceGroup, Transform frontGroup)
        {
            // The icon is built without a text transform.
            icon = new Icon(iconT, 100, 100, null, faceGroup, frontGroup);
            txt = txtT.GetComponent<UnityEngine.UI.Text>();
            content= new ItemContent(transform.Find("view/content"));
        }

        public void Show(messages.down.UpdateItem item)
        {
            this.item = item;
            content.gameObject.SetActive(true);
            txt.gameObject.SetActive(true);
            icon.SetActive(true);
            txt.text = framework.utils.ProtobufUtils.GetName(item,true);
            icon.ShowData(item);
            content.ShowContent(item);
        }

        public void Close()
        {
            content.gameObject.SetActive(false);
            txt.gameObject.SetActive(false);
            icon.SetActive(false);
        }
    }
}
