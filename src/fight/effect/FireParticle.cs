/*
 * Places pooled particle effects for a shot. FireParticle sits at the attacker's muzzle,
 * HitParticle at a spread point on the defender's hit area chosen by the shot's index and result,
 * and DieParticle is a one-off burst. The first two are positioned when built and played later
 * through Show, so Ball builds them before the flight and triggers them at launch and on impact.
 */
using UnityEngine;
using fight.model;
using fight.view;
using map.model;
using managers;
namespace fight.effect
{
    /// <summary>
    /// 开火粒子
    /// </summary>
	public class FireParticle
    {
        private PoolParticle particle;
        public Transform transform;
        public FireParticle(Vector3 pos,float4 rect,Transform parent)
		{
            particle = FightPool.GetObj<PoolParticle>("开火", parent);
            transform = particle.transform;
            
            // x and y come from pos in the parent's space; z is then overwritten in world space,
            // so depth does not depend on the parent.
            particle.transform.localPosition = new Vector3(pos.x, pos.y, 1f);
            particle.transform.position = new Vector3(particle.transform.position.x, particle.transform.position.y,pos.z);
            particle.transform.localScale = new Vector3(rect.w, rect.h, 1);
       }


		public void Show(){
            particle.Play();
		}
    }

    /// <summary>
    /// 击中
    /// </summary>
    public class HitParticle
    {
        private PoolParticle particle;
        public Transform transform;
        private string soundType;
        public HitParticle(Vector4 pos, int effect,int idx,int len,FightShip defShip)
        {
            string res;
            // The effect code picks both the particle and the sound: 0 is a normal hit, 1 a crit,
            // and any other value a miss.
            if (effect == 0)
            {
                res = FightEftName.NORMAL_BEATEN;
                soundType = "中弹";
            }
            else if (effect == 1)
            {
                res = FightEftName.CRIT_BEATEN;
                soundType = "中弹（暴击）";
            }
            else
            {
                res = FightEftName.MISS_BEAT;
                soundType = "炮弹落水";
            }
            
            float4 rect = defShip.face.fightData.sufferPos_Size;
            particle = FightPool.GetObj<PoolParticle>(res, defShip.face.suffer.transform);
            transform = particle.transform;
            float zz;
            float newX;
            float newy;
             // The hit area's width is split into len equal slots, and shot idx lands at a random
             // point inside its own slot, measured in thousandths. Width 2 with len 4 gives slots
             // of 0.5; idx 1 draws between 500 and 1000, say 750, so v is 0.75 and newX is -0.25
             // from the centre.
             float space = rect.w / len;
             int min = Mathf.RoundToInt((idx * space)*1000);
             int max = Mathf.RoundToInt(((idx+1) * space)*1000);
             float v = framework.utils.XMath.GetRandom(min, max) / 1000f;
             newX =  v - rect.w / 2;
            if (effect == 2)
            {
                // Misses scatter from 80% below to 60% above by height. Their depth is the
                // defender's z plus that offset, moved 0.5 further toward whichever side of
                // sufferY it falls on.
                newy=rect.h * framework.utils.XMath.GetRandom(-80, 60) / 100;
                zz = defShip.z + newy;
                zz += zz < defShip.face.sufferY ? -0.5f : 0.5f;
            }
            else
            {
                // Hits stay within about half the height either way and sit at the defender's
                // insideZ.
                newy=rect.h * framework.utils.XMath.GetRandom(-50, 51) / 100;
                zz = defShip.insideZ;
            }

            particle.transform.localPosition = new Vector3(newX  , newy);
            Vector3 p = particle.transform.position;
            // The world z replaces the local zero that was set just before.
            p.z = zz;
            particle.transform.position = p;
        }


        public void Show()
        {
            particle.Play();
            Proxies.sound.ShowSound(soundType);
        }
    }

    /// <summary>
    /// 死亡
    /// </summary>
    public class DieParticle
    {
        public DieParticle()
        {
        }

        public static void Show(Transform parent,float4 rect,float f)
        {
            PoolParticle particle = FightPool.GetObj<PoolParticle>(FightEftName.CRIT_BEATEN, parent);
            particle.transform.localPosition = new Vector3(rect.x, rect.y, f - 0.1f);
            // The root and each direct child all get the same w, h, w scale.
            particle.transform.localScale = new Vector3(rect.w, rect.h, rect.w);
            for (int t = 0; t < particle.transform.childCount; t++) {
                particle.transform.GetChild(t).localScale = new Vector3(rect.w, rect.h, rect.w);
            }
            particle.Play();
        }
    }
}
