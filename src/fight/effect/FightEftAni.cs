/*
 * Shows a pooled effect under a parent at a local position and scale, with z set 0.1 below f; for
 * example, f of 5 gives 4.9.
 */
using UnityEngine;

namespace fight.effect
{
   public class FightEftAni
    {
        public FightEftAni()
        {
        }
        
        public static void ShowAni(string eftRes,Transform parent,Vector3 pos,float f,Vector3 sacle)
        {
            fight.model.PoolObj poolObj = fight.model.FightPool.GetObj(eftRes,parent);
            pos.z = f - 0.1f;
            poolObj.transform.localPosition = pos;
            poolObj.transform.localScale = sacle;
            poolObj.gameObject.SetActive(true);
        }
    }
}
