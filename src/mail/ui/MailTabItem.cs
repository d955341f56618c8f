/*
 * Declares an empty mail.ui type with no fields or behaviour.
 */
using component;
using framwork.cc;
using managers;
using UnityEngine;
using UnityEngine.UI;
using uihandler;

namespace mail.ui
{
	public class MailTabItem
	{
	}
}
