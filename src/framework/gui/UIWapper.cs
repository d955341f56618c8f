using framework.gui.canvas;
using UnityEngine;

namespace framework.gui
{
    /// <summary>
    /// A view built from a prefab: InitUI loads it, places it on its canvas at a layer distance
    /// and adds the view component. Visibility is separate from activity, so a view can be hidden
    /// without running Disabled/OnActive.
    /// </summary>
    public class UIWapper : MonoWapper
    {
        /// <summary>
        /// The resource the view was loaded from (Panel replaces it with its short name).
        /// </summary>
        public string uiName;

        private bool isVisible = true;

        private Vector3 visibleScale = Vector3.one;

        /// <summary>
        /// Loads "Prefabs/" + resource, instantiates it under parent (the UI canvas when parent is
        /// null) and adds T. The layout is set while the view is still inactive, so InitLayout runs
        /// before Awake (and InitAwake); the view then gets back the active state of its prefab.
        /// </summary>
        public static T InitUI<T>(string resource, MyCanvas parent, LayerDistance layer) where T : UIWapper
        {
            MyCanvas canvas = parent ?? Core.uiCanvas;
            GameObject view = GetView(resource, canvas.transform);
            bool active = view.activeSelf;
            view.SetActive(false);
            T ui = view.AddComponent<T>();
            ui.uiName = resource;
            ui.InitLayout((float)layer);
            view.SetActive(active);
            return ui;
        }

        private void Awake()
        {
            InitAwake();
        }

        protected virtual void InitAwake()
        {
        }

        protected virtual void InitLayout(float distance = 0)
        {
            SetLayout(distance);
        }

        /// <summary>
        /// Keeps the authored x and y and moves the view distance units forward, toward the camera
        /// (z = -distance), as LayerDistance says: higher values sit further forward.
        /// </summary>
        protected void SetLayout(float distance)
        {
            Vector3 pos = transform.localPosition;
            transform.localPosition = new Vector3(pos.x, pos.y, -distance);
        }

        /// <summary>
        /// Shows or hides the view by its scale (0 when hidden), leaving it active. A call that
        /// asks for the current state does nothing unless isMust is set.
        /// </summary>
        public void SetVisible(bool bl = true, bool isMust = false)
        {
            if (isVisible == bl && !isMust)
            {
                return;
            }
            if (!bl && isVisible)
            {
                visibleScale = transform.localScale;
            }
            isVisible = bl;
            transform.localScale = bl ? visibleScale : Vector3.zero;
        }

        /// <summary>
        /// Whether a click on the backdrop may close the view; true unless a view says otherwise.
        /// </summary>
        protected virtual bool clickClose
        {
            get
            {
                return true;
            }
        }
    }
}
