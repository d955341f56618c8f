using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace framework.gui
{
    /// <summary>
    /// The backdrop under the top panel ("panelBlocker" on the UI canvas, beside the panels): it is
    /// shown while a panel is active, sits right below the last panel added, and passes a click on
    /// it to that panel's ClickBlock.
    /// </summary>
    public class PanelBlock : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Active panels in the order they were added; the last one is the top.
        /// </summary>
        private readonly List<Panel> panels = new List<Panel>();

        public void Add(Panel panel)
        {
            panels.Remove(panel);
            panels.Add(panel);
            Refresh();
        }

        public void Remove(Panel panel)
        {
            panels.Remove(panel);
            Refresh();
        }

        private void Refresh()
        {
            if (panels.Count == 0)
            {
                gameObject.SetActive(false);
                return;
            }
            Panel top = panels[panels.Count - 1];
            gameObject.SetActive(true);
            // Taking the panel's index puts the blocker just before it; when the blocker was
            // already before it, its removal first moves the panel down by one.
            int index = top.transform.GetSiblingIndex();
            if (transform.GetSiblingIndex() < index)
            {
                index--;
            }
            transform.SetSiblingIndex(index);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (panels.Count > 0)
            {
                panels[panels.Count - 1].ClickBlock();
            }
        }
    }
}
