/*
 * Wraps a Unity Button and its label Text as a UIItem. The constructor finds the label and
 * subscribes OnClick to the button's onClick. OnClick then calls the stored Action, which
 * SetAction can replace at any time.
 */
using System;
using com.jallevia.events;
using framework;
using framework.gui;
using framework.mvc;
using framework.service;
using framework.utils;
using managers;
using messages;
using service.events;
using UnityEngine;
using UnityEngine.UI;

namespace uihandler
{
	public class XButton : UIItem
	{
		public  object 		 data;
		private Button       button;
		public  Text         txt;
		protected Action     clickHandler;

		public XButton (Transform transformV, string label = null, Action action = null, Transform txtT = null) : base(transformV)
		{
			clickHandler = action;
			this.button = transformV.GetComponent<Button>();
			if (txtT == null) 
			{
				// Without an explicit label transform, a child named txt is tried first, then one
				// named Text.
				Transform tf = button.transform.Find("txt") ?? button.transform.Find("Text");
				this.txt = tf.GetComponent<Text>();
			}
			else
			{
				this.txt = txtT.GetComponent<Text>();
			}
			this.button.onClick.AddListener(OnClick);
			if (label != null) 
			{
				SetLabel(label);
			}
		}

		protected virtual void OnClick()
		{
			// With no handler set, a click does nothing, and no sound plays either.
			if (clickHandler != null) 
			{
				managers.Proxies.sound.ShowSound("点击按钮（界面内）");
				clickHandler();
			}
		}
		
		public void SetLabel(string label)
		{
			txt.text = label;
		}
		
		public void SetAction(Action action)
		{
			clickHandler = action;
		}
		
		public void SetDisabel(bool bl) 
		{
			// Passing true makes the button non-interactive and grays its Image; false restores
			// both.
			button.interactable = !bl;
			Style.SetGray(button.GetComponent<Image>(), bl);
		}

		public override void SetActive (bool bl)
		{
			base.SetActive (bl);
			txt.gameObject.SetActive(bl);
		}

	}
}
