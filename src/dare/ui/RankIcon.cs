/*
 * Shows a ranking position either as a sprite for ranks 1 to 3 or as plain text for any other
 * value, including zero and negatives. The iconShow flag records which of the two the last
 * ShowRank call chose, so that SetActive(true) restores only that one instead of showing both.
 */
using UnityEngine;
using uihandler;
using uihandler.tips;

namespace dare.ui
{
    /// <summary>
    /// 排名图标
    /// </summary>
    public class RankIcon : UIItem
    {
        /// <summary>
        /// 排名图标
        /// </summary>
        UnityEngine.UI.Image img;
        /// <summary>
        /// 排名文字
        /// </summary>
        UnityEngine.UI.Text txt;
        /// <summary>
        /// 排名图标能否显示
        /// </summary>
        bool iconShow = false;

        public RankIcon(Transform icon, Transform txtT) : base(icon)
        {
            // The image is taken from the item's own transform, while the text comes from the
            // separate txtT.
            img = transform.GetComponent<UnityEngine.UI.Image>();
            txt = txtT.GetComponent<UnityEngine.UI.Text>();
        }

        public void ShowRank(int rank)
        {
            if (rank > 0 && rank <= 3)
            {
                iconShow = true;
                img.gameObject.SetActive(true);
                txt.gameObject.SetActive(false);
                string sprStr;
                switch (rank)
                {
                    case 1:
                        sprStr = "按钮_44";
                        break;
                    case 2:
                        sprStr = "按钮_45";
                        break;
                    // Only rank 3 reaches default, because the outer check limits rank to 1–3.
                    default:
                        sprStr = "按钮_46";
                        break;
                }
                img.sprite = managers.Proxies.res.LoadSprite("UI/lang/按钮", sprStr);
            }
            else
            {
                // Example: rank 12 hides the image and shows the text "12".
                iconShow = false;
                img.gameObject.SetActive(false);
                txt.gameObject.SetActive(true);
                txt.text = rank.ToString();
            }
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            if (bl == false)
            {
                img.gameObject.SetActive(false);
                txt.gameObject.SetActive(false);
            }
            else
            {
                img.gameObject.SetActive(iconShow);
                txt.gameObject.SetActive(!iconShow);
            }
        }
    }
}
