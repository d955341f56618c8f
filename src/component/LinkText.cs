/*
 * Turns a Text into a clickable link with an underline. The constructor clones the text object as
 * a child named Underline, or reuses one already there, fills it with enough underscores to span
 * the text width, and adds or reuses a Button that forwards clicks to the optional callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace component
{

    /// <summary>
    /// 超链接文本
    /// 将附加在目标文本后面  手动对齐
    /// </summary>
    public class LinkText
    {

        Action clickAct;

        public Text txt;

        const string line = "Underline";

        public LinkText(Transform transform, Action clickAct = null)
        {
            this.clickAct = clickAct;
            txt = transform.GetComponent<Text>();
            if (txt == null)
            {
                return;
            }
            Transform line = transform.Find(LinkText.line);
            if (line == null)
            {
                line = GameObject.Instantiate(txt.transform, transform);
                line.name = LinkText.line;
            }
            Text txt1 = line.GetComponent<Text>();
            RectTransform rc1 = txt1.rectTransform;

            txt.raycastTarget = true;
            rc1.anchoredPosition3D = Vector3.zero;
            txt1.text = "_";
            float w1 = txt1.preferredWidth;
            float w2 = txt.preferredWidth;
            // Count is the text width over one underscore's width, rounded: 94 over 10 gives 9;
            // the loop appends num - 1 to the first underscore, so one is kept even when num is 0.
            int num = (int)Mathf.Round(w2 / w1);
            for (int i = 1; i < num; i++)
            {
                txt1.text += "_";
            }
            Button btn = txt.gameObject.GetComponent<Button>();
            if (btn == null)
            {
                btn = txt.gameObject.AddComponent<Button>();
            }
            btn.onClick.AddListener(ClickHandler);
        }

        void ClickHandler()
        {
            if (clickAct != null)
            {
                clickAct();
            }
        }
    }
}
