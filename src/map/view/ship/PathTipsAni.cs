/*
 * Shows a destination tip built from the PathTips prefab under the given parent, anchored 200
 * units above its origin and hidden until a Show overload fills its text. Close hides it again and
 * Destory removes it.
 */
using UnityEngine;
using protobufdata;

using framework.gui;
using component;
using map.model;
using framwork.cc;
using messages.down;

using uihandler;
using UnityEngine.UI;
using managers;
using managers.data;

using managers.constant;

namespace map.view.ship
{
    public class PathTipsAni
    {

        public GameObject gameObject;
        private Text txt;
        
        public PathTipsAni(Transform parent)
        {
            var prefab = Proxies.res.Load("Prefabs/other/PathTips");

            gameObject = GameObject.Instantiate(prefab) as GameObject;
            txt = gameObject.transform.Find("txt").GetComponent<Text>();
            gameObject.transform.SetParent(parent);
            gameObject.transform.localScale = new Vector3(1f, 1f, 1);
            gameObject.transform.localPosition = new Vector3(0f, 0, 0);
            gameObject.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 200);
            Close();
        }

		public void Show(Param.City targetCity){
			gameObject.SetActive (true);
			var txts = targetCity.name;
			txt.text=string.Format(C.c("目的地:{0}"),txts);
		}

		/// <summary>
		/// Labels the point with the camp name of the player's current scene and a negated ty, so
		/// tx 12 with ty -30 reads (12:30).
		/// </summary>
		public void Show(int tx,int ty){
			gameObject.SetActive (true);
			var txts = CampType.GetCampName(Proxies.player.vo.zone.sceneid);
			txts = txts+"("+tx+":"+(-ty)+")";
			txt.text=string.Format(C.c("目的地:{0}"),txts);
		}

        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        { 
			gameObject.SetActive (false);
        }

		public void Destory(){
			GameObject.Destroy (gameObject); 
		}

    }
}
