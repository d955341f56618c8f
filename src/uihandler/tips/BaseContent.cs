/*
 * Base class for tip content panels, each tagged with a content type; subclasses override
 * ShowContent.
 */
using UnityEngine;
using UnityEngine.UI;

namespace uihandler.tips
{
    public class BaseContent : UIItem
    {
        public BaseTips.TipsContentType type;

        public BaseContent(Transform transformV, BaseTips.TipsContentType type) : base(transformV)
        {
            this.type = type;
        }
        public string nameStr;
        public string resid;

        public int quality;

        public virtual void ShowContent(object obj)
        {
        }

        /// <summary>
        /// A null title leaves mc's own text unchanged. The body text always goes to the child txt,
        /// and mc is then shown.
        /// </summary>
        protected void ShowElementTxt(Transform mc, string title, string content)
        {
            if (title != null)
                mc.GetComponent<Text>().text = title;
            mc.Find("txt").GetComponent<Text>().text = content;
            mc.gameObject.SetActive(true);
        }
    }
}
