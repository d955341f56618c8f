/*
 * Sets a ladder badge sprite from the ladder id and optionally writes the numeric rank beside it.
 */
using UnityEngine;
using UnityEngine.UI;
using managers;
namespace tianti.ui
{
    /// <summary>
    /// 显示出当前内容的排名小图标，（排名个数大于5，通常是第六个）
    /// </summary>
    public class TiantiRankFace
    {
        private Image face;
        private Text txt;

        public TiantiRankFace(Image face, Text txt = null)
        {
            this.face = face;
            this.txt = txt;
        }

        public void ShowRank(int ttid,int rank)
        {
            // The sprite name is "t" plus the ladder id, so ttid 5 loads "t5".
            face.sprite = Proxies.res.LoadSprite("ui/天梯徽章", "t"+ ttid);
            if (txt != null)
            {
                // A ttid of 6 with rank 3 shows "3". A ttid of 4, or a rank of 0, clears the text
                // instead.
                if (ttid >= 5 && rank != 0)
                {
                    txt.text = rank.ToString();
                }
                else
                {
                    txt.text = string.Empty;
                }
            }
        }
    }
}
