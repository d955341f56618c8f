/*
 * Wraps a text component found under view/content/txt so callers can replace its whole string or
 * append to it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace uihandler
{
    public class ScrollText : UIItem
    {
        private readonly Text txt;

        public ScrollText(Transform v) : base(v)
        {
            txt = GetChild<Text>("view/content/txt");
        }

        public void SetText(string v)
        {
            txt.text = v;
        }

        public void AddText(string v)
        {
            txt.text += v;
        }
    }
}
