/*
 * Frame-driven helper for tooltip panels. It calls CloseFunc on every frame in which no key or
 * mouse button is held. After each enable it counts frames, so OnLayoutDone runs on the fourth
 * Update and the panel becomes visible on the fifth. Visibility is kept by moving the local z
 * between 1 and -10.
 */
using framework.gui;
using System;
using UnityEngine;

namespace uihandler.tips {
    public class TipsEventBehaviour : MonoFrameObject {
        public Action OnLayoutDone;
        public Action CloseFunc;

        public bool isVisible;

        private int changedIdx;

        private void Update() {
            if (!Input.anyKey && CloseFunc != null) {
                CloseFunc();
            }

            changedIdx--;
            if (changedIdx == -4 && !isVisible) {
                // OnLayoutDone is called without a null check, so it must be assigned before the
                // fourth frame.
                OnLayoutDone();
            }

            if (changedIdx == -5) {
                SetVisible(true);
            }
        }

        private void OnDisable() {
            // Resetting here restarts the countdown for the next enable.
            changedIdx = 0;
            SetVisible(false);
        }

        public void SetVisible(bool bl, bool isMust = false) {
            // isMust forces the z to be rewritten even when the flag already matches.
            if (isVisible == bl && !isMust) {
                return;
            }

            isVisible = bl;
            if (bl) {
                transform.localPosition = new Vector3(
                    transform.localPosition.x,
                    transform.localPosition.y,
                    1f
                );
            }
            else {
                transform.localPosition = new Vector3(
                    transform.localPosition.x,
                    transform.localPosition.y,
                    -10f
                );
            }
        }
    }
}
