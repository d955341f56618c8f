/*
 * Drives one tab button: it remembers its normal sprite and text colour, swaps in the sprite and
 * colour from its picker components when selected, and passes itself to an owner-supplied callback
 * when clicked. An optional alert marker starts hidden and can only show while the tab itself is
 * active.
 */
using System;
using component;
using UnityEngine;
using UnityEngine.UI;

namespace uihandler
{
    public class TabBtn : UIItem
    {
        private Action<TabBtn> action;
        private readonly Transform alertPoint;
        private string label;
        public int idx;
        public bool isSelected;
        private Button btn;
        public ColorPicker colorPicker;
        public Image image;
        public Color normalColor;
        public SpritePicker picker;
        public Sprite normal;
        public Text txt;

        public TabBtn(Transform transformV, Transform txtT, Transform alertT = null) : base(transformV)
        {
            btn = transformV.GetComponent<Button>();
            image = transformV.GetComponent<Image>();
            normal = image.sprite;
            alertPoint = alertT;
            if (alertPoint != null) alertPoint.gameObject.SetActive(false);

            picker = transformV.GetComponent<SpritePicker>();
            // Without an explicit text transform, txt falls back to a child named txt; if there is
            // none, txt stays null and every text step is skipped.
            if (txtT == null)
            {
                if (Find("txt") != null)
                    txt = GetChild<Text>("txt");
                else
                    txt = null;
            }
            else
            {
                txt = txtT.GetComponent<Text>();
            }
            if (txt != null)
            {
                normalColor = txt.color;
                colorPicker = txt.GetComponent<ColorPicker>();
            }
            btn.onClick.AddListener(SelectHandler);
        }

        public void SetData(string labelStr, Action<TabBtn> action, int idx)
        {
            this.idx = idx;
            label = labelStr;
            this.action = action;
            if (txt != null) txt.text = label;
        }

        /// <summary>
        /// SetData must run before the first click, because action is invoked without a null check.
        /// </summary>
        protected virtual void SelectHandler()
        {
            action(this);
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            if (txt != null) txt.gameObject.SetActive(bl);

            ShowAlert(false);
        }

        public void Select(bool bl)
        {
            isSelected = bl;
            // A selected tab stops receiving raycasts, so clicking it again does nothing until it
            // is deselected.
            image.raycastTarget = !bl;
            image.sprite = bl ? picker.sprite : normal;
            if (txt != null) txt.color = bl ? colorPicker.color : normalColor;
        }

        public void ShowAlert(bool bl)
        {
            if (alertPoint != null) alertPoint.gameObject.SetActive(gameObject.activeSelf && bl);
        }
    }
}
