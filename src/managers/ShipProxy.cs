using System;
using System.Collections.Generic;
using System.Linq;
using framework.mvc;
using framework.service;
using framework.utils;
using managers.constant;
using managers.data;
using managers.events;
using managers.vo;
using messages;
using messages.down;
using service.events;
using static protobufdata.Param;

namespace managers
{
	/// <summary>
	/// The player's ships (shiplist) and the fleet that sails (masterList: the shipids in fleet
	/// order). A ship's plain stats (life, attack, ...) are its own; the stats ending in 2 (life2,
	/// attack2, ..., power2) are the totals that the screens show. Adding ships raises
	/// ShipEvent.SHIP_ADDED, stat updates SHIP_PROP_UPDATE and any other change SHIP_CHANGE.
	/// </summary>
	public class ShipProxy : Model
	{
		public List<ShipDetail> shiplist;
		public List<int> masterList;

		/// <summary>
		/// Callback of the pending captain equip or unequip; one request at a time.
		/// </summary>
		private Action equipDone;

		public ShipProxy()
		{
		}

		/// <summary>
		/// Keeps the login lists as they are (not copied).
		/// </summary>
		public void Init(List<ShipDetail> shiplist, List<int> masterList)
		{
			this.shiplist = shiplist;
			this.masterList = masterList;
		}

		#region 查询
		/// <summary>
		/// The ship with this shipid, or null.
		/// </summary>
		public ShipDetail GetShip(int shipid)
		{
			return shiplist.FirstOrDefault(ship => ship.shipid == shipid);
		}

		/// <summary>
		/// All ships of this ship type (table id).
		/// </summary>
		public List<ShipDetail> GetShipBySn(int sn)
		{
			return shiplist.Where(ship => ship.id == sn).ToList();
		}

		/// <summary>
		/// The fleet's ships in fleet order; shipids not held are left out.
		/// </summary>
		public List<ShipDetail> GetMasterList()
		{
			List<ShipDetail> list = new List<ShipDetail>(masterList.Count);
			foreach (int shipid in masterList)
			{
				ShipDetail ship = GetShip(shipid);
				if (ship != null)
				{
					list.Add(ship);
				}
			}
			return list;
		}

		public bool IsMaster(int shipid)
		{
			return masterList.Contains(shipid);
		}

		/// <summary>
		/// A ship type counts as open in the upgrade tree once the player holds a ship of it.
		/// </summary>
		public bool IsShipOpen(int sn)
		{
			return shiplist.Exists(ship => ship.id == sn);
		}

		/// <summary>
		/// The combat power shown for a ship.
		/// </summary>
		public int GetShipPower(ShipDetail ship)
		{
			return ship.power2;
		}

		/// <summary>
		/// The fleet's combat power: the sum over the fleet's ships.
		/// </summary>
		public int GetPower()
		{
			int power = 0;
			foreach (ShipDetail ship in GetMasterList())
			{
				power += GetShipPower(ship);
			}
			return power;
		}

		/// <summary>
		/// The fleet sails at the speed of its slowest ship; 0 with no ship in the fleet.
		/// </summary>
		public int GetSpeed()
		{
			List<ShipDetail> list = GetMasterList();
			if (list.Count == 0)
				return 0;
			return list.Min(ship => ship.speed2);
		}

		/// <summary>
		/// Whether any ship of the fleet carries goods.
		/// </summary>
		public bool HasCargo()
		{
			return GetMasterList().Exists(ship => ship.HasCargo());
		}

		/// <summary>
		/// The highest ship grade the player holds; 0 with no ship.
		/// </summary>
		public int GetMaxGrade()
		{
			int grade = 0;
			foreach (ShipDetail ship in shiplist)
			{
				if (ship.data != null && ship.data.grade > grade)
				{
					grade = ship.data.grade;
				}
			}
			return grade;
		}

		/// <summary>
		/// The ship of the highest grade; among equal grades the one of more power. Null with no
		/// ship.
		/// </summary>
		public ShipDetail GetHighestShip()
		{
			ShipDetail best = null;
			foreach (ShipDetail ship in shiplist)
			{
				if (ship.data == null)
					continue;
				if (best == null || ship.data.grade > best.data.grade
					|| (ship.data.grade == best.data.grade && GetShipPower(ship) > GetShipPower(best)))
				{
					best = ship;
				}
			}
			return best;
		}

		/// <summary>
		/// Gold price of raising a ship from level (with exp) to levelMax: the experience still
		/// needed (the level table's exp of each level up to levelMax, less exp) bought at the rate
		/// of the cheapest ship-experience card (price_tongbao for ship_exp), rounded up. 0 when
		/// nothing is needed or no card has a price.
		/// </summary>
		public int GetShipUpPrice(int roleLevel, int exp, int level, int levelMax, int vipLevel)
		{
			long needExp = -exp;
			for (int lv = level + 1; lv <= levelMax; lv++)
			{
				Level data = LvData.GetLevelByLv(lv);
				if (data != null)
				{
					needExp += data.exp;
				}
			}
			if (needExp <= 0)
				return 0;
			Item card = null;
			foreach (Item item in ItemData.itemList)
			{
				if (item.ship_exp <= 0 || item.price_tongbao <= 0)
					continue;
				// Cheaper per experience point: price/exp smaller, compared without division.
				if (card == null || (long)item.price_tongbao * card.ship_exp < (long)card.price_tongbao * item.ship_exp)
				{
					card = item;
				}
			}
			if (card == null)
				return 0;
			return (int)((needExp * card.price_tongbao + card.ship_exp - 1) / card.ship_exp);
		}

		/// <summary>
		/// The ship with its own stats (life, attack, ...), the base of the suit effects that add a
		/// percent of the ship's stat.
		/// </summary>
		public ShipDetail GetShipLv2(ShipDetail ship)
		{
			return ship;
		}

		/// <summary>
		/// The ship with its current totals (life2, attack2, ...) in the plain stat fields, the
		/// base of the suit effects that add a percent of the ship's current stat.
		/// </summary>
		public ShipDetail GetShipLv3(ShipDetail ship)
		{
			ShipDetail total = new ShipDetail();
			total.shipid = ship.shipid;
			total.id = ship.id;
			total.level = ship.level;
			total.exp = ship.exp;
			total.expmax = ship.expmax;
			total.captain = ship.captain;
			total.life = ship.life2;
			total.lifemax = ship.lifemax2;
			total.attack.AddRange(ship.attack2);
			total.defense = ship.defense2;
			total.aSpd = ship.aSpd2;
			total.volume = ship.volume2;
			total.speed = ship.speed2;
			total.hit = ship.hit2;
			total.dodge = ship.dodge2;
			total.accu = ship.accu2;
			total.power = ship.power2;
			return total;
		}

		/// <summary>
		/// How many of the ship's equipped items are orange (quality 5) or better.
		/// </summary>
		public int GetLegendaryEquipNum(ShipDetail ship)
		{
			return GetEquips(ship).Count(item => item.data.quality >= QualityType.QUALITY5);
		}

		/// <summary>
		/// How many of the ship's equipped items are gold (quality 6) or better.
		/// </summary>
		public int GetGoldEquipNum(ShipDetail ship)
		{
			return GetEquips(ship).Count(item => item.data.quality >= QualityType.QUALITY6);
		}

		/// <summary>
		/// The items in the ship's equipment slots that the warehouse copy holds.
		/// </summary>
		private List<UpdateItem> GetEquips(ShipDetail ship)
		{
			List<UpdateItem> list = new List<UpdateItem>();
			EquipDetail ed = ship.equipDetail;
			if (ed == null)
				return list;
			List<int>[] slots = { ed.xiang, ed.pao, ed.jia, ed.dan, ed.cang, ed.fan };
			foreach (List<int> slot in slots)
			{
				foreach (int stockId in slot)
				{
					UpdateItem item = Proxies.item.GetItemByStock(stockId);
					if (item != null && item.data != null)
					{
						list.Add(item);
					}
				}
			}
			return list;
		}
		#endregion

		#region 更新
		/// <summary>
		/// The fleet becomes these shipids (copied, in this order).
		/// </summary>
		public void UpdateMaster(List<int> list)
		{
			if (!ReferenceEquals(list, masterList))
			{
				masterList.Clear();
				masterList.AddRange(list);
			}
			DispatchEvent(new ShipEvent(ShipEvent.SHIP_CHANGE));
		}

		public void AddShip(ShipDetail ship)
		{
			shiplist.Add(ship);
			DispatchEvent(new ShipEvent(ShipEvent.SHIP_ADDED));
		}

		/// <summary>
		/// Adds the ships; one already held (same shipid) is replaced in place.
		/// </summary>
		public void AddShipList(List<ShipDetail> list)
		{
			foreach (ShipDetail ship in list)
			{
				int index = shiplist.FindIndex(s => s.shipid == ship.shipid);
				if (index >= 0)
					shiplist[index] = ship;
				else
					shiplist.Add(ship);
			}
			DispatchEvent(new ShipEvent(ShipEvent.SHIP_ADDED));
		}

		/// <summary>
		/// The ship leaves the list and the fleet.
		/// </summary>
		public void RemoveShip(int shipid)
		{
			shiplist.RemoveAll(ship => ship.shipid == shipid);
			masterList.Remove(shipid);
			DispatchEvent(new ShipEvent(ShipEvent.SHIP_CHANGE));
		}

		/// <summary>
		/// The ship takes the place of the held one with its shipid (added when not held).
		/// </summary>
		public void ReplaceShip(ShipDetail ship)
		{
			Put(ship);
			DispatchEvent(new ShipEvent(ShipEvent.SHIP_CHANGE));
		}

		/// <summary>
		/// Applies stat updates to the held ships and returns what they gained (null when no held
		/// ship was updated). The totals (life2, ...) move by the same amounts as the own stats.
		/// </summary>
		public AwardShipVO UpdateShips(List<UpdateShip> list)
		{
			AwardShipVO vo = null;
			foreach (UpdateShip u in list)
			{
				ShipDetail ship = GetShip(u.shipid);
				if (ship == null)
					continue;
				if (vo == null)
					vo = new AwardShipVO();
				vo.addExp += GetAddExp(ship.level, ship.exp, u.level, u.exp);
				int addLife = u.lifemax - ship.lifemax;
				int addAck = Attack(u.attack) - Attack(ship.attack);
				int addDef = u.defense - ship.defense;
				int addAspd = u.aSpd - ship.aSpd;
				vo.addLife += addLife;
				vo.addAck += addAck;
				vo.addDef += addDef;
				vo.addAspd += addAspd;

				ship.life2 += u.life - ship.life;
				ship.lifemax2 += addLife;
				for (int i = 0; i < ship.attack2.Count && i < u.attack.Count && i < ship.attack.Count; i++)
				{
					ship.attack2[i] += u.attack[i] - ship.attack[i];
				}
				ship.defense2 += addDef;
				ship.aSpd2 += addAspd;
				ship.volume2 += u.volume - ship.volume;
				ship.speed2 += u.speed - ship.speed;

				ship.level = u.level;
				ship.exp = u.exp;
				ship.expmax = u.expmax;
				ship.life = u.life;
				ship.lifemax = u.lifemax;
				ship.attack.Clear();
				ship.attack.AddRange(u.attack);
				ship.defense = u.defense;
				ship.aSpd = u.aSpd;
				ship.volume = u.volume;
				ship.speed = u.speed;
			}
			if (vo != null)
			{
				DispatchEvent(new ShipEvent(ShipEvent.SHIP_PROP_UPDATE));
			}
			return vo;
		}

		/// <summary>
		/// Takes the server's full copy of a ship and returns what it gained against the held copy
		/// (all 0 for a ship not held before, which is added).
		/// </summary>
		public AwardShipVO RefreshShip(ShipDetail ship)
		{
			if (ship == null)
				return null;
			AwardShipVO vo = new AwardShipVO();
			AddDiff(vo, GetShip(ship.shipid), ship);
			Put(ship);
			DispatchEvent(new ShipEvent(ShipEvent.SHIP_CHANGE));
			return vo;
		}

		public AwardShipVO RefreshShips(List<ShipDetail> list)
		{
			if (list == null)
				return null;
			AwardShipVO vo = new AwardShipVO();
			foreach (ShipDetail ship in list)
			{
				AddDiff(vo, GetShip(ship.shipid), ship);
				Put(ship);
			}
			DispatchEvent(new ShipEvent(ShipEvent.SHIP_CHANGE));
			return vo;
		}

		/// <summary>
		/// Puts the ship in place of the held one with its shipid, or adds it, and moves the
		/// captains' shipid along: the captain and staff now on it point to it, those that left it
		/// point to no ship.
		/// </summary>
		private void Put(ShipDetail ship)
		{
			int index = shiplist.FindIndex(s => s.shipid == ship.shipid);
			ShipDetail old = index >= 0 ? shiplist[index] : null;
			if (index >= 0)
				shiplist[index] = ship;
			else
				shiplist.Add(ship);

			List<int> now = Crew(ship);
			if (old != null)
			{
				foreach (int id in Crew(old))
				{
					if (!now.Contains(id))
					{
						CaptainInfo captain = Proxies.captain.GetCaptain(id);
						if (captain != null && captain.shipid == ship.shipid)
							captain.shipid = 0;
					}
				}
			}
			foreach (int id in now)
			{
				CaptainInfo captain = Proxies.captain.GetCaptain(id);
				if (captain != null)
					captain.shipid = ship.shipid;
			}
		}

		private static List<int> Crew(ShipDetail ship)
		{
			List<int> list = new List<int>(ship.staff);
			if (ship.captain != 0)
				list.Add(ship.captain);
			return list;
		}

		private void AddDiff(AwardShipVO vo, ShipDetail old, ShipDetail ship)
		{
			if (old == null)
				return;
			vo.addExp += GetAddExp(old.level, old.exp, ship.level, ship.exp);
			vo.addLife += ship.lifemax - old.lifemax;
			vo.addAck += Attack(ship.attack) - Attack(old.attack);
			vo.addDef += ship.defense - old.defense;
			vo.addAspd += ship.aSpd - old.aSpd;
		}

		/// <summary>
		/// Experience gained from (level, exp) to (newLevel, newExp): the level table's exp of each
		/// level passed, plus the change of the current exp.
		/// </summary>
		private static int GetAddExp(int level, int exp, int newLevel, int newExp)
		{
			int add = newExp - exp;
			for (int lv = level + 1; lv <= newLevel; lv++)
			{
				Level data = LvData.GetLevelByLv(lv);
				if (data != null)
					add += data.exp;
			}
			return add;
		}

		/// <summary>
		/// The attack shown first (the low end of the range); 0 when none.
		/// </summary>
		private static int Attack(List<int> attack)
		{
			return attack.Count > 0 ? attack[0] : 0;
		}
		#endregion

		#region 装备
		/// <summary>
		/// Puts equipment (stockId) or a captain (captainid) on the ship; done runs after the
		/// server's answer is applied.
		/// </summary>
		public void Equip(int shipid, Action done, int stockId = 0, int captainid = 0)
		{
			equipDone = done;
			messages.up.Equip up = new messages.up.Equip();
			up.shipid = shipid;
			up.stockId = stockId;
			up.captainid = captainid;
			conn.Fetch(CMD.Equip, ResultEquip, up);
		}

		private void ResultEquip(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				AwardVo vo = Proxies.player.UpdateAssets(recv.param);
				Proxies.ani.ShowAward(vo);
				EquipDone();
			}
			equipDone = null;
		}

		/// <summary>
		/// Takes equipment (stockId) or a captain (captainid) off the ship; done runs after the
		/// server's answer is applied.
		/// </summary>
		public void Unequip(int shipid, Action done, int stockId = 0, int captainid = 0)
		{
			equipDone = done;
			messages.up.Unequip up = new messages.up.Unequip();
			up.shipid = shipid;
			up.stockId = stockId;
			up.captainid = captainid;
			conn.Fetch(CMD.Unequip, ResultUnequip, up);
		}

		private void ResultUnequip(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				messages.down.Unequip models = recv.param as messages.down.Unequip;
				AwardVo vo = Proxies.player.UpdateAssets(models);
				SetIdle(models.idleCaptain);
				Proxies.ani.ShowAward(vo);
				EquipDone();
			}
			equipDone = null;
		}

		/// <summary>
		/// Fills the ship's equipment slots from the warehouse.
		/// </summary>
		public void EquipAll(int shipid)
		{
			messages.up.EquipAll up = new messages.up.EquipAll();
			up.shipid = shipid;
			conn.Fetch(CMD.EquipAll, ResultEquipAll, up);
		}

		private void ResultEquipAll(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				messages.down.EquipAll models = recv.param as messages.down.EquipAll;
				AwardVo vo = Proxies.player.UpdateAssets(models);
				models.idleCaptainlist.ForEach(SetIdle);
				Proxies.ani.ShowAward(vo);
			}
		}

		/// <summary>
		/// Takes all equipment off the ship.
		/// </summary>
		public void UnequipAll(int shipid)
		{
			messages.up.UnequipAll up = new messages.up.UnequipAll();
			up.shipid = shipid;
			conn.Fetch(CMD.UnequipAll, ResultUnequipAll, up);
		}

		private void ResultUnequipAll(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				messages.down.UnequipAll models = recv.param as messages.down.UnequipAll;
				AwardVo vo = Proxies.player.UpdateAssets(models);
				models.idleCaptainlist.ForEach(SetIdle);
				Proxies.ani.ShowAward(vo);
			}
		}

		/// <summary>
		/// Fills the ship's captain seats with idle captains; done runs after the answer is
		/// applied.
		/// </summary>
		public void EquipAllCaptain(int shipid, Action done)
		{
			equipDone = done;
			messages.up.EquipAllCaptain up = new messages.up.EquipAllCaptain();
			up.shipid = shipid;
			conn.Fetch(CMD.EquipAllCaptain, ResultEquipAllCaptain, up);
		}

		private void ResultEquipAllCaptain(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				messages.down.EquipAllCaptain models = recv.param as messages.down.EquipAllCaptain;
				AwardVo vo = Proxies.player.UpdateAssets(models);
				models.idleCaptainlist.ForEach(SetIdle);
				Proxies.ani.ShowAward(vo);
				EquipDone();
			}
			equipDone = null;
		}

		/// <summary>
		/// The captain is on no ship now; 0 means none.
		/// </summary>
		private void SetIdle(int captainid)
		{
			if (captainid == 0)
				return;
			CaptainInfo captain = Proxies.captain.GetCaptain(captainid);
			if (captain != null)
				captain.shipid = 0;
		}

		private void EquipDone()
		{
			Action done = equipDone;
			equipDone = null;
			if (done != null)
				done();
		}
		#endregion
	}
}
