/*
 * Shows a treasure on a target icon, either directly through ShowBooty or through ShowFei. ShowFei
 * clones the icon onto the animation canvas at a start position, gives the clone a quality frame
 * and item picture, and tweens it to the target icon over 0.8 seconds. When the tween ends, Ani1
 * shows the treasure on the real icon and destroys the clone.
 */
using messages.down;
using uihandler;
using UnityEngine;

using framework.gui;
using framework.utils;

using DG.Tweening;

using managers;
using framework;

namespace diaobao.ui {
	/// <summary>钓宝飞的动画</summary>
	public class DiaobaoFeiIcon {

		// **** 外部传入的元件

		/// <summary>宝物图标</summary>
		public Icon icon;

		/// <summary>后飞的宝物图标</summary>
		private Icon fei;

		/// <summary>飞翔的宝物数据</summary>
		public Booty booty;

		// **** 代码生成的元件

		private GameObject feiAni;

		public DiaobaoFeiIcon(Icon icon) {
			this.icon = icon;
		}

		/// <summary>显示宝物，直接调用的方法</summary>
		public void ShowBooty(Booty booty) {
			this.booty = booty;

			// 尺寸较小的Icon
			messages.down.UpdateItem item = new UpdateItem();
			// Only itemsn is set on this temporary item, so the icon shows the item without its
			// stored data.
			item.itemsn = booty.itemsn;

			icon.ShowData(item);
			ShowIntro(booty.count);
		}

		/// <summary>显示宝物的数量</summary>
		/// <param name="count">宝物的数量，此参数由动画方法传入</param>
		private void ShowIntro(int count) {
			// A count of zero or less leaves the count label unchanged.
			if (count > 0) {
				icon.ShowIntro(count);
			}
		}

		/// <summary>宝物从起点飞到图标位置的方法，利用DOTween插件</summary>
		public void ShowFei(Vector3 beginPos, Booty nowBooty) {
			booty = nowBooty;
			// 先显示出飞翔的宝物，飞动一定距离
			// 如果不进行尺寸修改，icon.gameOb的尺寸会继承前端节点iconAppear
			protobufdata.Param.Item config = managers.data.ItemData.GetItem(nowBooty.itemsn);
			string bk = managers.data.ResidData.GetIconQ(config.quality);

			// The clone sits on the animation canvas so it draws above the panel.
			feiAni = GameObject.Instantiate(icon.gameObject, Core.aniCanvas.transform);
			// 位置设置在最上层
			feiAni.transform.position = utils.UnityUtils.Clone(beginPos);
			// 尺寸瘦身
			feiAni.GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
			// 背景
			feiAni.GetComponent<UnityEngine.UI.Image>().sprite = Proxies.res.LoadSprite("UI/图标品质框", bk);
			feiAni.gameObject.name = "我飞";

			Debug.Log(feiAni.gameObject.transform);
			// 添加道具图标
			GameObject em = GameObject.Instantiate(icon.faceObj, feiAni.transform, false);
			em.GetComponent<UnityEngine.UI.Image>().sprite = Proxies.res.GetRes(config.resid);
			em.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
			em.GetComponent<RectTransform>().sizeDelta = new Vector2(100, 100);
			em.SetActive(true);

			Vector3 end = icon.transform.position;
			// The clone keeps its own z so the move happens in one plane.
			end.z = feiAni.transform.position.z;
			// 调用DOTween插件飞到宝物图标位置，之后删除飞翔的宝物
			Tweener t = feiAni.transform.DOMove(end, 0.8f, false);
			t.OnComplete(Ani1);

			// 可以先显示数量条
			ShowIntro(nowBooty.count);
		}

		private void Ani1() {
			ShowBooty(booty);
			GameObject.Destroy(feiAni.gameObject);
		}
	}
}
