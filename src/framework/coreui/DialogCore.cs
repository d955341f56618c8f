/*
 * Plays scripted dialog sequences on the dialog layer. An event from Proxies.dialog triggers Show,
 * which loads the steps of the current dialog set; each call to Next shows one step, setting
 * portrait, name, text and panel position, and configures the DialogBlocker and the arrow by the
 * step's mode. DialogBtn instances register through AddBtn and RemoveBtn, so mode-3 steps can aim
 * the arrow at a button by id. Close resets the state when the steps run out or player data is
 * cleared, and Core.Update asks IsDialogCanTouch before letting Escape close panels.
 */
using UnityEngine;
using System.Collections.Generic;
using com.jallevia.events;
using Event = com.jallevia.events.Event;
using framework.coreui;
using framework.gui;
using UnityEngine.UI;
using System;
using framework.mvc;
using framework;
using static protobufdata.Param;
using managers;
using managers.data;
using managers.events;
using utils;

namespace framework.coreui
{
    public class DialogCore : MonoBehaviour
    {
        private DialogBlocker blocker;
        private List<Dialog> list;
        /// <summary>
        /// Position of the next step to show; Next reads list[index] and increments it only at the
        /// end.
        /// </summary>
        private int index;
        private RectTransform arrow;
        private float arrowOffW;
        private float arrowOffH;
        private UnityEngine.UI.Text introTxt;
        private UnityEngine.UI.Text nameTxt;
        private RectTransform introRect;
        private UnityEngine.UI.Image face;
        private GameObject kk;
        /// <summary>
        /// The step on screen, or null when no sequence runs; IsDialogCanTouch and AddBtn treat
        /// null as idle.
        /// </summary>
        private Dialog dialog;
        /// <summary>
        /// The set being played, compared by reference in Show so that dispatching the same set
        /// again does not restart it.
        /// </summary>
        private Dialogset currData;
        public List<DialogBtn> btnList = new List<DialogBtn>();
        /// <summary>
        /// Reused Euler vector for the arrow rotation; only z is ever written.
        /// </summary>
        Vector3 r = new Vector3();

        /// <summary>
        /// Listeners are registered here, when InitLogicUI adds the component, rather than in
        /// Awake.
        /// </summary>
        public DialogCore()
        {
            Proxies.dialog.AddEventListener("显示台词组", Show);
            Proxies.player.AddEventListener(PlayerEvent.CLEAR_DATA, ClearData);
        }

        private void Awake()
        {
            kk = transform.Find("kk").gameObject;
            arrow = transform.Find("arrow").GetComponent<RectTransform>();
            // The arrow's pivot offsets are added to a button's offsets so the arrow sits just
            // beside the button.
            arrowOffW = arrow.sizeDelta.x * arrow.pivot.x;
            arrowOffH = arrow.sizeDelta.y * arrow.pivot.y;
            //=============================
            blocker = transform.gameObject.GetComponent<DialogBlocker>();
            blocker.body = kk.GetComponent<RectTransform>();
            // Clicks the blocker accepts advance this dialog.
            blocker.Next = Next;
            //==============================
            var btn = transform.Find("intro");
            nameTxt = btn.Find("nameTxt").GetComponent<Text>();
            introTxt = btn.Find("introTxt").GetComponent<Text>();
            introRect = btn.GetComponent<RectTransform>();
            face = btn.Find("face").GetComponent<Image>();
        }

        private void Show(Event e)
        {
            if ((object)currData == (object)Proxies.dialog.currDialogSet)
            {
                return;
            }
            // Activating first matters, because Awake fills the blocker, arrow and text fields
            // that Next uses and runs only once the object is active.
            gameObject.SetActive(true);
            currData = Proxies.dialog.currDialogSet;
            list = DialogData.GetDialog(currData.data);
            index = 0;
            Next();
        }

        private void Next()
        {
            // Past the last step the dialog closes; an empty list closes at once.
            if (list.Count <= index)
            {
                Close();
                return;
            }
            dialog = list[index];
            if (currData.is_mark)
            {
                Proxies.point.Record(currData.id, dialog.id);
            }
            //==============================
            Proxies.dialog.ShowDialog(dialog);
            // Modes other than 1, 2 and 3 leave the arrow and the blocker flags as the previous
            // step left them.
            blocker.mode = dialog.mode;
            if (dialog.mode == 1)
            {
                arrow.gameObject.SetActive(false);
                blocker.useAllow = true;
                blocker.useNoAllow = false;
            }
            else if (dialog.mode == 2)
            {
                arrow.gameObject.SetActive(false);
                blocker.useNoAllow = true;
                blocker.useAllow = false;
            }
            else if (dialog.mode == 3)
            {
                arrow.gameObject.SetActive(true);
                blocker.useAllow = false;
                blocker.useNoAllow = false;
                RefreshModel3();
            }
            if (dialog == null)
            {
                return;
            }
            // Steps marked top put the text panel at y 345; all others put it at y -210.
            introRect.anchoredPosition = new Vector2(0, dialog.top ? 345 : -210);
            // A resid of "0" shows the player's own portrait and name instead of the step's.
            if (dialog.resid != "0")
            {
                face.sprite = Proxies.res.GetRes(dialog.resid);
                nameTxt.text = dialog.name;
            }
            else
            {
                face.sprite = Proxies.res.GetRes(Proxies.player.vo.resid);
                nameTxt.text = Proxies.player.vo.name;
            }
            introTxt.text = dialog.text;
            index++;
        }

        public bool IsDialogCanTouch()
        {
            // True when no step is showing or the current step is mode 1.
            return dialog == null || dialog.mode == 1;
        }

        public void AddBtn(DialogBtn btn)
        {
            if (!btnList.Contains(btn))
            {
                btnList.Add(btn);
            }
            if (dialog != null)
            {
                // A mode-3 step aimed at a button re-aims the arrow through Core.CallLater rather
                // than at once.
                if (dialog.mode == 3 && dialog.btn != 0)
                {
                    Core.CallLater(RefreshModel3);
                }
            }
        }

        public void RemoveBtn(DialogBtn btn)
        {
            btnList.Remove(btn);
        }

        private void RefreshModel3()
        {
            if (dialog.mode != 3)
            {
                return;
            }
            r.z = dialog.arrow_rot;
            arrow.localRotation = Quaternion.Euler(r);
            //箭头旋转
            if (dialog.btn == 0)
            {
                // With no button id, the arrow position and the clickable hit rect come straight
                // from the step data, and the blocker uses the rect test.
                arrow.anchoredPosition = new Vector2(dialog.arrow_pos[0], dialog.arrow_pos[1]);
                blocker.SetRect(dialog.hit_pos[0], dialog.hit_pos[1], dialog.hit_size[0], dialog.hit_size[1]);
            }
            else
            {
                bool matchBtn = false;
                foreach (var item in btnList)
                {
                    if (item.btnId == dialog.btn)
                    {
                        // The arrow moves to the button's world position, then its
                        // anchoredPosition is read back so the offsets below are applied in the
                        // arrow's local units.
                        Vector3 m = item.transform.position.Clone();
                        arrow.transform.position = m;
                        m = arrow.anchoredPosition;
                        var offW = item.offsetW + arrowOffW;
                        var offH = item.offsetH + arrowOffH;
                        // A rotation within 1 degree of 0 moves the arrow down by offH; ±180 moves
                        // it up, -90 left by offW, 90 right; any other angle leaves it on the
                        // button's pivot. Button offH 40 plus arrow offH 30 at rotation 0 moves it
                        // down 70.
                        if (Math.Abs(dialog.arrow_rot) < 1)
                        {
                            m.y -= offH;
                        }
                        else if (Math.Abs(dialog.arrow_rot + 180) < 1 || Math.Abs(dialog.arrow_rot - 180) < 1)
                        {
                            m.y += offH;
                        }
                        else if (Math.Abs(dialog.arrow_rot + 90) < 1)
                        {
                            m.x -= offW;
                        }
                        else if (Math.Abs(dialog.arrow_rot - 90) < 1)
                        {
                            m.x += offW;
                        }
                        arrow.anchoredPosition = m;
                        blocker.SetBtn(item);
                        matchBtn = true;
                        break;
                    }
                }
                // If no registered button has the id, the dialog layer hides until that button's
                // AddBtn schedules this method again.
                gameObject.SetActive(matchBtn);
            }
        }

        private void ClearData(Event e)
        {
            Close();
        }

        /// <summary>
        /// Also clears Proxies.dialog.currDialogSet, so the same set can be shown again later.
        /// </summary>
        private void Close()
        {
            dialog = null;
            Proxies.dialog.currDialogSet = null;
            currData = null;
            gameObject.SetActive(false);
        }
    }
}
