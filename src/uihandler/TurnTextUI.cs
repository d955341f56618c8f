/*
 * Cycles through a list of strings using two stacked Text slots. Slot 0 shows the current string
 * and slot 1 holds the next one. After a Delay of 3, both slots tween upward for one second. When
 * the tween finishes, the outgoing text drops back to y -50 and the list is reversed, so the
 * incoming text becomes slot 0. Then the next string is queued.
 */
using DG.Tweening;
using framework.gui;
using framework.utils;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace uihandler {
    public class TurnTextUI : UIItem {
        private List<Text> txtList;

        private string[] data;
        private int idx;
        private Delay delay;

        public TurnTextUI(Transform transformV) : base(transformV) {
            txtList = new List<Text>(2);
            txtList.Add(this.GetChild<Text>("txt0"));
            txtList.Add(this.GetChild<Text>("txt1"));
            delay = new Delay(gameObject.AddComponent<MonoFrameObject>());
            for (int i = 0; i < txtList.Count; i++) {
                Text t = txtList[i];
                t.text = string.Empty;
            }
        }

        public void ShowStr(string[] strings) {
            // Cancels any pending swap so the previous list stops cycling. An empty array hides
            // the item and leaves both slots untouched.
            delay.ClearTimeOut();
            data = strings;
            idx = 0;
            gameObject.SetActive(strings.Length > 0);
            if (strings.Length == 0) {
                return;
            }

            txtList[0].text = strings[0];
            ShowTxt();
        }

        private void ShowTxt() {
            idx++;
            // Wraps back to 0, so a one-string list keeps swapping in the same text every cycle.
            if (idx > data.Length - 1) {
                idx = 0;
            }

            string str = data[idx];
            txtList[1].text = str;
            delay.SetTimeOut(DoAni, 3);
        }

        private void DoAni() {
            Debug.Log("DoAni");
            Tweener tweener = txtList[0].GetComponent<RectTransform>().DOAnchorPosY(50, 1);
            tweener.OnComplete(AniDone);
            txtList[1].GetComponent<RectTransform>().DOAnchorPosY(0, 1);
            txtList[1].gameObject.SetActive(true);
        }

        private void AniDone() {
            txtList[0].transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -50);
            txtList.Reverse();
            txtList[1].gameObject.SetActive(false);
            ShowTxt();
        }
    }
}
