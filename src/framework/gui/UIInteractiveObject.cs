/*
 * Forwards EventSystem pointer-down and click events to optional Action fields; an unassigned
 * field makes the event a no-op.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace framework.gui
{
	public class UIInteractiveObject : MonoBehaviour, IPointerDownHandler, IPointerClickHandler
	{
		public Action onClick;

		public Action onPointerDown;

		public void OnPointerDown(PointerEventData eventData)
		{
			if (onPointerDown != null)
			{
				onPointerDown();
			}
		}

		public void OnPointerClick(PointerEventData eventData)
		{
			if (onClick != null)
			{
				onClick();
			}
		}
	}
}
