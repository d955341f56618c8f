/*
 * Tells whether the pointer is over UI, and turns UI input on or off by activating or deactivating
 * the EventSystem's GameObject. Current caches the last EventSystem it saw, so SetInteractive can
 * still reach it after it is deactivated. DisableInteractiveInTime turns input off and schedules
 * it back on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace framework.utils
{
	public class TouchUtils
	{
		private static EventSystem current;
		static Action hw;
		public static bool isInteractive=true;
		public TouchUtils (){}

		/// <summary>
		/// Raycasts the mouse position through every raycaster of the current EventSystem, and any
		/// hit counts. It returns true while input is off or no EventSystem exists, so callers
		/// treat the pointer as blocked.
		/// </summary>
		public static bool IsPointerOverUIObject(){
			if(!isInteractive || EventSystem.current==null){
				return true;
			}
			PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
			eventDataCurrentPosition.position=new Vector2(Input.mousePosition.x, Input.mousePosition.y);
			List<RaycastResult> results = new List<RaycastResult>();
			EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
			return results.Count > 0;
		}

		/// <summary>
		/// Does the same check against only the given canvas's GraphicRaycaster, at a screen
		/// position the caller supplies.
		/// </summary>
		public static bool IsPointerOverUIObject(Canvas canvas,Vector2 screenPosition){
			if(!isInteractive || EventSystem.current==null){
				return true;
			}
			PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
			eventDataCurrentPosition.position = screenPosition;
			GraphicRaycaster uiRaycaster = canvas.gameObject.GetComponent<GraphicRaycaster> ();
			List<RaycastResult> results = new List<RaycastResult>();
			uiRaycaster.Raycast(eventDataCurrentPosition, results);
			return results.Count > 0;
		}

		public static EventSystem Current
		{
			get
			{
				if (EventSystem.current != null)
					current = EventSystem.current;
				return current;
			}
		}

		public static void SetInteractive(bool bl){
			isInteractive = bl;
			if(Current!=null){
				Current.gameObject.SetActive (isInteractive);
			}
		}
		public static void DisableInteractiveInTime(float time){
			SetInteractive (false);
			Core.delay.SetTimeOut (EnableInteractive, time);
		}
		static void EnableInteractive(){
			SetInteractive (true);
		}
	}
}
