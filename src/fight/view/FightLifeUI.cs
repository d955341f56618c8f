/*
 * Drives a life bar built from a prefab. SetLife sizes the background and the bar from a width and
 * a life ratio. SetProgress tweens the bar to a new ratio, shows it during the tween and hides it
 * again when the tween completes.
 */
using DG.Tweening;
using managers;
using uihandler;
using UnityEngine;
 

namespace fight.view
{
    public class FightLifeUI : UIItem
    {
        //元件长度
        float W;

        //元件高度
        float H = 20;

        RectTransform barRect;
        RectTransform bgRect;

        public FightLifeUI() : base(GetObj())
        {
			gameObject.name = "UI";
			Transform obj = this.Find("bg");
			this.bgRect = obj.GetComponent<RectTransform>();
            
            Transform bar = this.Find("bg/bar");
            this.barRect = bar.GetComponent<RectTransform>();

            // Starts hidden; only SetProgress makes it visible.
            gameObject.SetActive(false);
        }
        
        //决定耐久条长度
        public void SetLife(float width, int life, int lifemax)
        {
            // The width is multiplied by 100 and kept in W for SetProgress. Example: width 1.5
            // with life 30 of 60 gives W 150 and a bar 75 wide, both 20 high. A lifemax of 0 makes
            // the float division give infinity or NaN rather than throw.
            W = width * 100f;
            

            //计算出宽度
            float barW = (float)life / (float)lifemax * W;

            //重设耐久条宽度
            barRect.sizeDelta = new Vector2(barW, H);

            //重设UI宽度
            bgRect.sizeDelta = new Vector2(W, H);
        }

        //获取对象
        public static Transform GetObj()
        {
            var prefab = Proxies.res.Load("View/Fight/Prefabs/fightLife");
            GameObject go =  GameObject.Instantiate(prefab) as GameObject;
            return go.transform;
        }

        /**
     * 改进度
     */
        public void SetProgress(int life, int lifemax)
        {
            //计算出宽度
            float barW = (float)life / (float)lifemax * W;
            //重设耐久条宽度
            Tweener t = barRect.DOSizeDelta(new Vector2(barW, H), 1.2f);
            // Done hides the bar when the 1.2-second tween ends, so the bar shows only while it
            // changes. SetProgress needs SetLife to have run first; otherwise W is 0 and the bar
            // collapses to zero width.
            t.OnComplete(this.Done);

            gameObject.SetActive(true);
        }

        void Done()
        {
            gameObject.SetActive(false);
        }

        public void Clear()
        {

        }
    }
}
