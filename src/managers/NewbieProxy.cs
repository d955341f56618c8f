/*
 * Decides from the player's role level whether auto-equipping still applies to a new player.
 */
using framework.mvc;
using framework.gui;
using framework.service;
using framwork.cc;
using managers.data;
using managers.events;
using messages.down;
using uihandler;
using UnityEngine;
using managers.constant;
using managers.vo;
using messages.up;
using static framework.gui.MonoWapper;

namespace managers
{
	public class NewbieProxy : Model
	{
		public NewbieProxy()
		{
		}

		public void Init()
		{
		}
		void ItemChanged(com.jallevia.events.Event e)
		{
			ItemEvent ie = e as ItemEvent;
		}

		/// <summary>
		/// This is true only when NewbieLevel &lt;= roleLevel &lt;= AutoEquipLevel. For example,
		/// with limits 5 and 20, level 12 gives true, and levels 3 and 25 give false.
		/// </summary>
		bool AutoEquip()
		{
			//判断是否是自动装备
			if (VariableData.NewbieLevel() <= Proxies.player.vo.roleLevel)
			{
				//如果已经开启新手指引
				if (Proxies.player.vo.roleLevel > VariableData.AutoEquipLevel())
				{
					//如果等级不应该自动装备
					//不需要再引导新手
					return false;
				}
				return true;
			}
			return false;
		}
	}
}
