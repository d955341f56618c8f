/*
 * Builds a ship's name plate from the shipIntro prefab, which is handed to the UIItem base before
 * the constructor body runs. The body fills in name and power, turns the name red for another
 * camp, adds a sea king badge and a title sprite under bg, and sends clicks to the given action.
 * With a camera, the plate rescales on each CHANGED event until Destory removes the listener.
 */
using UnityEngine;
using System;
using protobufdata;

using framework.gui;
using component;
using map.model;
using messages.down;
using framwork.cc;

using uihandler;
using UnityEngine.UI;
using managers;
using managers.data;

using managers.constant;
using TMPro;
using Event = com.jallevia.events.Event;

namespace map.view.ship {
	/// <summary>
	/// 船只名牌显示（含战斗中动画）
	/// </summary>
	public class ShipNameUI : UIItem{
		private MainCamera camera;
		public ShipNameUI(EnterInfo info, Action down,MainCamera camera=null) : base(GetObj()){
			this.camera=camera;
			if(info.campid!=Proxies.player.vo.campid)
				GetChild<Text>("txt").color=Color.red;
			if(info.foo==1){//NPC名
				// This overwrites the name on the caller's EnterInfo, so the caller sees the NPC
				// name too.
				info.name=FubenData.GetNpcName(info.fooId).name;
			}
			GetChild<Text>("txt").text = info.name;
			GetChild<TextMeshPro>("powerTxt").text = info.power.ToString();
			Transform bg = Find("bg");
			Transform seaking = null;
			if (SeakingType.IsSeaking(info.isSeaking)) {
				seaking = GetSeaking(bg);
			}
			if (info.titleId > 0) {
				var title = GetTitle(bg,info.titleId);
				if (seaking != null) {
					var rect = seaking.GetComponent<RectTransform>();
					// With both badge and title present, the badge is moved to local y 1.7.
					rect.localPosition = new Vector3(rect.localPosition.x, 1.7f, rect.localPosition.z);
				}
			}
			if(camera!=null)
			{
				camera.AddEventListener(Event.CHANGED, CameraChanged);
				// Applies the current scale at once instead of waiting for the first change.
				CameraChanged(null);
			}
			transform.GetComponent<Btn2D>().mouseDown = down;
		}
		private void CameraChanged(Event e){
			var sacle=camera.GetSacle();
			transform.localScale = new Vector3(sacle,sacle,transform.localScale.z);
		}
		public static Transform GetObj() {
			UnityEngine.Object prefab = Proxies.res.Load("Prefabs/other/shipIntro");
			GameObject uiIn = GameObject.Instantiate(prefab) as GameObject;
			return uiIn.transform;
		}


		public static Transform GetSeaking(Transform parent) {
			UnityEngine.Object prefab = Proxies.res.Load("Prefabs/other/seaking");
			GameObject uiIn = GameObject.Instantiate(prefab,parent) as GameObject;
			return uiIn.transform;
		}


		public static Transform GetTitle(Transform parent,int titleid) {
			UnityEngine.Object prefab = Proxies.res.Load("Prefabs/other/shipTitle");
			GameObject uiIn = GameObject.Instantiate(prefab,parent) as GameObject;
			uiIn.GetComponent<SpriteRenderer>().sprite = Proxies.lang.GetSprite("名牌","title_"+titleid);
			return uiIn.transform;
		}

		public void Destory() {
			if (this.camera != null) {
				this.camera.RemoveEventListener(Event.CHANGED, CameraChanged);
			}
		}
	}
}
