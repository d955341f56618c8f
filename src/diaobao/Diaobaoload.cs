/*
 * Fills a loading bar across a fixed number of frames after the panel goes live, then calls done
 * once. Debug builds use 30 frames instead of 150.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using framework;
using framework.gui;
using framwork.cc;

namespace diaobao {
	/// <summary>钓宝加载条</summary>
	public class Diaobaoload : Panel {
		private RectTransform load;
		private int frame = 150;
		private float totalW;
		private Vector2 pos;
		private bool isRun;

		public Action done;

		private int progress;

		protected override void InitFace() {
			load = GetChild<RectTransform>("load");
			totalW = load.sizeDelta.x;
			pos = utils.UnityUtils.Clone(load.sizeDelta);
			GetChild<Text>("txt").text = C.c("正在准备钓宝");

			// debug版本减少时长
			if (Core.useDebug) {
				frame = 30;
			}
		}

		private void Update() {
			if (!isRun) return;
			progress++;
			// Width grows linearly with the frame count; for example 75 of 150 frames gives half
			// the full width.
			pos.x = totalW * progress / frame;
			load.sizeDelta = pos;
			if (progress >= frame) {
				// Cleared before done runs, so done fires only once per activation.
				isRun = false;
				done();
			}
		}

		protected override void OnLive() {
			progress = 0;
			isRun = true;
			SetVisible(true);
		}

		protected override void OnDead() {
			isRun = false;
		}

		public override void ClickBlock() {
			
		}
	}
}
