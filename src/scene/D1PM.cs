/*
 * Model subclass with no state; Connect does nothing.
 */
using framework.mvc;
using framework.gui;
using managers;
using UnityEngine;
using messages;

namespace scene
{
	public class D1PM : Model
	{
		public D1PM()
		{
			
		}

		public void Connect()
		{

		}

	}
}
