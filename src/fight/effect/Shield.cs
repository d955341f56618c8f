/*
 * Shows a pooled effect under a parent at a rect's x and y, with z 10 below f, sized to the rect's
 * width and height.
 */
using UnityEngine;
using DG.Tweening;

namespace fight.effect
{
    /// <summary>
    /// 护盾
    /// </summary>
   public class Shield
    {
        public Shield()
        {
            
        }

       public static void ShowAni(string res, Transform parent,map.model.float4 rect, float f)
       {
           
           GameObject obj = fight.model.FightPool.GetObj(res,parent).gameObject;
           obj.transform.localPosition = new Vector3(rect.x, rect.y, f - 10);
           // The two-argument Vector3 leaves the z scale at zero.
           obj.transform.localScale = new Vector3(rect.w, rect.h);
           obj.gameObject.SetActive(true);
       }
    }
}
