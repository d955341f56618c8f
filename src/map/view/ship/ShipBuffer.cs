/*
 * Keeps a ship's status animations in line with its state. ShowBuffer creates or destroys the
 * fight, gathering and watch effects by matching type against three constants, and the distress
 * effect when sos is 2. Since type is one value, at most one of those three shows at a time, while
 * the distress effect is independent of them.
 */
using UnityEngine;
using protobufdata;

using framework.gui;
using component;
using map.model;
using messages.down;
using managers.constant;

namespace map.view.ship
{
    public  class ShipBuffer
    {
    	private const int FIGHT_TYPE = 3;
    	private const int WATCH_TYPE = 11;
    	private const int GATHERING_TYPE = 13;

    	public  Transform transform;

    	//战斗动画
		private GameObject fightAni;
		//钓宝动画
		private GameObject diaobaoAni;
		private	GameObject sosAni;
		private	GameObject watchAni;

        public ShipBuffer() {
         	var  gameObject= new GameObject("buffer");
	        transform = gameObject.transform;
	   
        }

        public void ShowBuffer(int type,int sos) {
        	if (type == FIGHT_TYPE) {
                // Unity's overloaded bool test treats a destroyed object as missing, so an effect
                // destroyed by an earlier call is created again here.
                if (!fightAni) {
	        		fightAni = GetAni("战斗中动画");
				}
	        }else{
	        	if(fightAni != null)
	        		GameObject.Destroy(fightAni);
	        }

	        if (type == GATHERING_TYPE) {
                if (!diaobaoAni) {
	        		diaobaoAni = GetAni("钓宝中动画");
	        	}
	        }else{
	        	if(diaobaoAni != null)
	        		GameObject.Destroy(diaobaoAni);
	        }

			if (type==WATCH_TYPE)
			{
				if (!watchAni)
				{
					watchAni=GetAni("观战");
				}
			}else{
				if(watchAni!=null)
					GameObject.Destroy(watchAni);
			}

			if(sos == 2){
				if(!sosAni){
					sosAni = GetAni("战斗中求救动画");
				}
			}else if(sosAni != null){
				GameObject.Destroy(sosAni);
			}
        }

        private GameObject GetAni(string str){
	        GameObject prefab = managers.Proxies.res.Load("View/Fight/Prefabs/"+ str) as GameObject;
	        GameObject ani = GameObject.Instantiate(prefab, transform, false);
	        return ani;
        }
    }
}
