/*
 * Scene subclass with an empty InitScene; SelectTab only logs the index.
 */
using framework.gui;
using managers;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using static protobufdata.Param;

namespace scene
{
	public class D1: framework.gui.Scene
	{
		public D1()
		{
		}

		protected override void InitScene()
		{
			
		}
		private void SelectTab(int idx)
		{
			Debug.Log(idx);
		}
		
	}
}
