/*
 * Text-only tooltip body: the Text on the content root shows the data's ToString().
 */
using UnityEngine;
using UnityEngine.UI;

namespace uihandler.tips {
    public class TextContent : BaseContent {
        private Text txt;

        public TextContent(Transform transformV, BaseTips.TipsContentType type) : base(transformV, type) {
            txt = transformV.GetComponent<Text>();
        }

        public override void ShowContent(object data) {
            txt.text = data.ToString();
        }
    }
}
