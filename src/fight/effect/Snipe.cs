/*
 * Launches a pooled effect from a point under its parent toward the defender over 1.2 s while it
 * shrinks to half scale, then blinks the effect and hides it.
 */
using UnityEngine;
using DG.Tweening;
using fight.model;
using fight.view;

namespace fight.effect
{
    public class Snipe
    {
        public Snipe()
        {
            
        }

        public static void ShowAni(string res, Transform parent, Vector3 pos, float f, Vector3 sacle,FightShip defShip)
        {
            GameObject snipeEft = FightPool.GetObj(res,parent).gameObject;
            pos.z = f - 10f;
            snipeEft.transform.localPosition = pos;
            snipeEft.transform.localScale = sacle;
            snipeEft.gameObject.SetActive(true);
            Vector3 end = new Vector3(defShip.transform.position.x,defShip.transform.position.y,defShip.transform.position.z-10);
            Vector3 s = new Vector3(0.5f,0.5f,0.5f);
            snipeEft.transform.DOScale(s ,1.2f);
            // On arrival, the child named 1 fades out over 0.5 s, three times. Its alpha is then
            // reset to 1 and the object is deactivated, so the pooled copy comes back fully
            // opaque.
            snipeEft.transform.DOMove(end, 1.2f).OnComplete((()=>
            {  DG.Tweening.ShortcutExtensions43.DOFade(snipeEft.transform.Find("1").GetComponent<SpriteRenderer>(), 0, 0.5f).SetLoops(3)
                    .OnComplete((()=>
                    { 
                        DG.Tweening.ShortcutExtensions43.DOFade(snipeEft.transform.Find("1").GetComponent<SpriteRenderer>(), 1, 0f);
                        snipeEft.SetActive(false);
                    }));
            
            }));
        }
    }
}
