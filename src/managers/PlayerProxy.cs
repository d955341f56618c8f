/*
 * Holds the logged-in player's server record (vo) and a record of hint flags, keeps both current
 * from server pushes, and raises change events for views. Init must run first: it stores the
 * PlayGame data, seeds hint and registers the push handlers on conn. Replies that carry assets go
 * through UpdateAssets, which uses reflection to look for known property names and routes each one
 * to a per-field updater. Those updaters write vo, dispatch a change event and return the delta,
 * which is collected into an AwardVo. ChangeZone rewrites vo.zone on scene moves, and Logout
 * removes the handlers through conn.ClearAll.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using framework.mvc;
using com.jallevia.events;
using framework.service;
using service.events;
using managers.events;
using messages.down;
using messages.up;
using messages;
using static protobufdata.Param;
using framework;
using managers.data;
using managers.vo;
using utils;
using managers.constant;
using System.Reflection;
using managers.plat;
using Event = com.jallevia.events.Event;
using IdNum = messages.down.IdNum;
using ExAddSnum = messages.down.ExAddSnum;
using PlayGame = messages.down.PlayGame;
namespace managers
{
	public class PlayerProxy:Model
	{
		/// <summary>
		/// Server player record, null until Init runs, so every member that reads it needs Init to
		/// have been called.
		/// </summary>
		public PlayGame vo;	
		/// <summary>
		/// Init creates this with only the two shop flags copied from vo; the other flags keep
		/// their defaults until a HintUpdate push arrives.
		/// </summary>
		public HintUpdate hint;
		
		/// <summary>
		/// Both camp profits are written only by ResultCampProfitUpdate.
		/// </summary>
		public long camp1Profit;
		public long camp2Profit;

		/// <summary>
		/// Set on every ChangeZone: true only when the previous zone was a FUBTN instance and the
		/// new one is SEA, and false for any other move.
		/// </summary>
		public bool isFubenLeave;
		
		public PlayerProxy()
		{
			
		}
		
		/// <summary>
		/// 同宝石币铜币总数
		/// </summary>
		public long Tongbao
		{
			get{
				// Combined balance of both coins, which is why UpdateFeiqian also dispatches
				// TONGBAO_CHANGE. Example: tongbao 120 plus feiqian 30 gives 150.
				return vo.tongbao + vo.feiqian;
			}
		}
		/// <summary>
		/// 是否有限时活动可以领奖
		/// </summary>
		/// <returns><c>true</c>, if limit award was hased, <c>false</c> otherwise.</returns>
		public bool HasLimitAward()
		{
			// True if the timed login status equals 1 or any of the five activity hint flags is
			// set.
			return vo.timedLoginStatus == 1 || hint.topupDay || hint.costDay || hint.topupMulti || hint.costMulti || hint.topupRebate;
		}
		/// <summary>
		/// 是否有签到奖励可以领
		/// </summary>
		/// <returns><c>true</c>, if sign award was hased, <c>false</c> otherwise.</returns>
		public bool HasSignAward()
		{
			// Returns true at the first entry whose num is 1; an empty list gives false.
			for(int i=0;i<vo.signlist.Count;i++){
				IdNum idNum = Proxies.player.vo.signlist[i];
				if(idNum.num == 1){
					return true;
				}
			}
			return false;
		}
		public void UpdateSign(int sid,int status)
		{
			// Every entry with a matching id gets the status, so duplicate ids are all changed;
			// the event is dispatched even when no id matches.
			for(int i=0;i<vo.signlist.Count;i++){
				IdNum sign = vo.signlist[i];
				if(sign.id == sid){
					sign.num = status;
				}
			}
			DispatchEvent(PlayerEvent.UPDATE_SIGNAWARD);
		}
		public void UpdateGiftStatus(bool hintAwardCode)
		{
			vo.hintAwardCode = hintAwardCode;
			DispatchEvent(PlayerEvent.GIFT_UPDATE);
		}

		public void Init(PlayGame data)
		{
			Core.useWaiting = true;
			// Registers the server-push handlers; they stay attached until Logout calls
			// conn.ClearAll.
			conn.AddEventListener(CMD.CampProfitUpdate, ResultCampProfitUpdate);
			conn.AddEventListener(CMD.ExAddSnum, ResultExAddSnum);
			conn.AddEventListener(CMD.HintUpdate, ResultHintUpdate);
			conn.AddEventListener(CMD.Showmetheitem, Showmetheitem);
			conn.AddEventListener(CMD.Showmetheship, Showmetheship);
			conn.AddEventListener(CMD.Showmethecode, Showmethecode);
			conn.AddEventListener(messages.CMD.DailyUpdate, ResultDailyUpdate);
			
			vo = data;
			
			// Fresh hint record: only the random-shop and pearl-shop flags come from the login
			// data.
			hint = new HintUpdate();
			hint.randShop = vo.hintRandShop;
			hint.pearlShop = vo.hintPearlShop;
			
			// For city zones the scene id is replaced by the city's campid, the same rule
			// ChangeZone applies when entering a city.
			if(vo.zone.type == ZoneType.ZONE_TYPE_CITY){
				vo.zone.sceneid = CityData.GetCityById(vo.zone.cityid).campid;
			}
		}
		
		private void ResultDailyUpdate(Event e)
		{
			RecvEvent recv = (e as RecvEvent);
			// Assets are applied only when the reply passes Errors.CheckOk; the returned AwardVo
			// is discarded, so only the state updates and events matter.
			if(Errors.CheckOk(recv, false))
			{
				DailyUpdate result = recv.param as DailyUpdate;
				UpdateAssets(result);
			}
		}
		public void TreasureWatch()
		{
			messages.up.TreasureWatch msg = new messages.up.TreasureWatch();
			// Sends the request; ResultTreasureWatch handles the reply.
			conn.Fetch(CMD.TreasureWatch, ResultTreasureWatch, msg);
		}

		private void ResultTreasureWatch(RecvEvent recv)
		{
			if(Errors.CheckOk(recv, false)){
				messages.down.TreasureWatch result = recv.param as messages.down.TreasureWatch;
				// Both lists are replaced as a whole rather than merged, so entries missing from
				// the reply disappear locally.
				vo.treasure.Clear();
				vo.treasure.AddRange(result.treasure);
				vo.treasureNum = result.treasureNum;
				vo.rawTreasure.Clear();
				vo.rawTreasure.AddRange(result.rawTreasure);
			}
		}
		
		#region 道具和船只数据
		/// <summary>
		/// These three push handlers skip Errors.CheckOk and pass the payload straight to the item
		/// and ship proxies or to vo.
		/// </summary>
		private void Showmetheitem(Event e)
		{
			RecvEvent recv = (e as RecvEvent);
			Showmetheitem result = recv.param as Showmetheitem;
			Proxies.item.UpdateItems(result.updateItem);
		}	
		private void Showmetheship(Event e)
		{
			RecvEvent recv = (e as RecvEvent);
			Showmetheship result = recv.param as Showmetheship;
			Proxies.ship.AddShipList(result.shiplist);
		}
		private void Showmethecode(Event e)
		{
			RecvEvent recv = (e as RecvEvent);
			
			Showmethecode result = recv.param as Showmethecode;
			vo.inviteCode = result.inviteCode;
		}
		
		#endregion
		public long GetCurrency(int currency)
		{
			// Maps a numeric currency code to a balance. Code 3 returns the combined Tongbao
			// total, and 2 or any other unlisted code yields 0.
			if(currency == 1) return vo.money;
			if(currency == 3) return Tongbao;
			if(currency == 4) return vo.shell;
			if(currency == 5) return vo.pearl;
			if(currency == 6) return vo.starfish;
			return 0;
		}

		private void ResultHintUpdate(Event e)
		{
			RecvEvent recv = (e as RecvEvent);
			HintUpdate data = recv.param as HintUpdate;
			// Each activity flag is copied only when the push has it true, so a push can raise
			// these flags but never clear them; invite alone is overwritten either way.
			if(data.costDay)
			hint.costDay = data.costDay;
			if(data.costMulti)
			hint.costMulti = data.costMulti;
			if(data.topupDay)
			hint.topupDay = data.topupDay;
			if(data.topupMulti)
			hint.topupMulti = data.topupMulti;
			if(data.pearlShop)
			hint.pearlShop = data.pearlShop;
			if(data.randShop)
			hint.randShop = data.randShop;
			if(data.topupRebate)
			hint.topupRebate = data.topupRebate;
			hint.invite = data.invite;
			
			DispatchEvent(PlayerEvent.HINT_UPDATE);
		}
		
		/// <summary>
		/// Lets other code re-broadcast HINT_UPDATE after editing hint fields directly.
		/// </summary>
		public void UpdateHint()
		{
			DispatchEvent(PlayerEvent.HINT_UPDATE);
		}
		public void UpdateAccount()
		{
			DispatchEvent(PlayerEvent.ACCOUNT_UPDATE);
		}
		private void ResultCampProfitUpdate(Event e)
		{
			RecvEvent recv = (e as RecvEvent);
			CampProfitUpdate result = recv.param as CampProfitUpdate;
			// camp1Profit is taken from profit2 and camp2Profit from profit1.
			camp1Profit = result.profit2;
			camp2Profit = result.profit1;
			
			DispatchEvent(PlayerEvent.CAMP_PROFIT_UPDATE);
		}
		
		private void ResultExAddSnum(Event e)
		{
			RecvEvent recv = (e as RecvEvent);
			// Passes true to CheckOk, unlike ResultDailyUpdate; on success the deltas from
			// UpdateAssets are shown as an award.
			if(Errors.CheckOk(recv, true))
			{
				ExAddSnum result = recv.param as ExAddSnum;
				AwardVo award = UpdateAssets(result);
				Proxies.ani.ShowAward(award);
			}
		}
		public int GetMaxLv()
		{
			// The cap is role level plus 3, plus the title's captain_level_add when titleId is
			// positive. Example: level 20 with a title adding 2 gives 25.
			int max = vo.roleLevel + 3;

			if(vo.titleId > 0){
				max += YuanyangData.GetTitle(vo.titleId).captain_level_add;
			}
			return max;
		}
		
		/// <summary>
		/// Only the title-bonus part of GetMaxLv; 0 when titleId is 0 or negative.
		/// </summary>
		public int GetAddShipLv()
		{
			int max = 0;
			if(vo.titleId > 0){
				max += YuanyangData.GetTitle(vo.titleId).captain_level_add;
			}
			
			return max;
		}
		
		public void UpdateDareAward(int awardStatus)
		{
			// No event is raised when the status is unchanged.
			if(vo.dareAwardStatus == awardStatus) return;
			
			vo.dareAwardStatus = awardStatus;
			DispatchEvent(PlayerEvent.DARE_AWARD_CHANGE);
		}
		
		/// <summary>
		/// Same pattern as the other Update* setters: an unchanged value returns 0 with no event;
		/// otherwise it stores the value, dispatches and returns new minus old.
		/// </summary>
		private int UpdateHonor(int v)
		{
			if(v == vo.honor) return 0;
			
			int result = (v - vo.honor);
			vo.honor = v;
			
			DispatchEvent("HONOR_CHANGE");
			return result;
		}
		
		
		
		
		/// <summary>
		/// Returns the VIP points gained: the tongbao of each VIP level crossed from oldVip+1
		/// through vipLv, minus the previous vtb, plus the new one. Example: going from level 2
		/// with vtb 50 to level 4 with vtb 30, where levels 3 and 4 list 100 and 200, gives 300 -
		/// 50 + 30 = 280. A lower or equal vipLv adds no level terms.
		/// </summary>
		private int UpdateVip(int vipLv,int vtb)
		{
			int oldVip = vo.vipLevel;
			int result = 0;
			
			for(int i = oldVip; i < vipLv; ++i)
			{
				Vip vip = VipData.GetDataByVipLevel(i+1);
				if(vip != null)
				{
					result += vip.tongbao;
				}
			}
			result -= vo.vtb;
			result += vtb;
			vo.vtb = vtb;
			
			if(vo.vipLevel != vipLv)
			{
				// treasureNum becomes the new level's treasure value plus 3. Unlike the loop, this
				// lookup has no null check, so vipLv needs a VipData row.
				vo.treasureNum = VipData.GetDataByVipLevel(vipLv).treasure + 3;
				PlayerEvent e = new PlayerEvent(PlayerEvent.VIP_CHANGE);
				// lastLv is read before vipLevel is overwritten; swapping these lines would report
				// the new level as both values.
				e.lastLv = vo.vipLevel;
				e.currLv = vipLv;
				vo.vipLevel = vipLv;
				
				DispatchEvent(e);
			}
			
			// VIPTB_CHANGE fires on every call, even when neither the level nor vtb changed.
			PlayerEvent ec = new PlayerEvent(PlayerEvent.VIPTB_CHANGE);
			
			DispatchEvent(ec);
			return result;
		}

		public int UpdateLevel(int v)
		{
			if(v == vo.roleLevel) return 0;
			
			// The event is built and lastLv captured before roleLevel changes, so listeners see
			// both levels.
			PlayerEvent e = new PlayerEvent("LEVEL_CHANGE");
			e.lastLv = vo.roleLevel;
			e.currLv = v;
			
			int result = (v - vo.roleLevel);
			vo.roleLevel = v;
			
			DispatchEvent(e);
			return result;
		}

		public long UpdateMoney(long v)
		{
			// Returns the signed delta: for example, money 100 set to 150 returns 50, while
			// repeating the same value returns 0 and raises nothing.
			if(v == vo.money) return 0;
			
			long result = (v - vo.money);
			vo.money = v;
			
			DispatchEvent("MONEY_CHANGE");
			return result;
		}

		public long UpdateShell(long v)
		{
			if(v == vo.shell) return 0;
			
			long result = (v - vo.shell);
			vo.shell = v;
			
			DispatchEvent("SHELL_CHANGE");
			return result;
		}
		private long UpdateStarfish(long v)
		{
			if(v == vo.starfish) return 0;
			
			long result = (v - vo.starfish);
			vo.starfish = v;
			
			DispatchEvent("STARFISH_CHANGE");
			return result;
		}
		
		public long UpdatePearl(long v)
		{
			if(v == vo.pearl) return 0;
			
			long result = (v - vo.pearl);
			vo.pearl = v;
			
			DispatchEvent("PEARL_CHANGE");
			return result;
		}
		
		public long UpdateTongbao(long v)
		{
			if(v == vo.tongbao) return 0;
			
			long result = (v - vo.tongbao);
			vo.tongbao = v;
			
			DispatchEvent("TONGBAO_CHANGE");
			return result;
		}
		public long UpdateGlory(long v)
		{
			if(v == vo.glory) return 0;
			
			long result = (v - vo.glory);
			vo.glory = v;
			
			DispatchEvent("GLORY_CHANGE");
			return result;
		}
		
		public void UpdateFirstRecharge(int status)
		{
			vo.firstRecharge = status;
			DispatchEvent(PlayerEvent.FIRST_RECHARGE_CHANGE);
		}
		
		/// <summary>
		/// Dispatches TONGBAO_CHANGE rather than its own event because Tongbao sums both coins.
		/// </summary>
		public long UpdateFeiqian(long v)
		{
			if(v == vo.feiqian) return 0;
			
			long result = (v - vo.feiqian);
			vo.feiqian = v;
			
			DispatchEvent("TONGBAO_CHANGE");
			return result;
		}

		public int UpdateSnum(int v)
		{
			if(v == vo.snum) return 0;
			
			int result = (v - vo.snum);
			vo.snum = v;
			
			DispatchEvent(PlayerEvent.SNUM_CHANGE);
			return result;
		}

		/// <summary>
		/// Unlike the other setters, this one raises no event.
		/// </summary>
		public int UpdateFbnum(int v)
		{
			if(v == vo.fbnum) return 0;
			
			int result = (v - vo.fbnum);
			vo.fbnum = v;
			
			return result;
		}
		

		public void ChangeZone(Zone obj)
		{
			PlayerEvent e = new PlayerEvent("ZONE_CHANGE");
			// The first position coordinate is overwritten on every zone change, before the type
			// checks run.
			vo.zone.pos[0] = -95555;
			
			// Must be computed before vo.zone.type is overwritten below, because it compares the
			// old type with the new one.
			isFubenLeave = (vo.zone.type == ZoneType.ZONE_TYPE_FUBTN && obj.type == ZoneType.ZONE_TYPE_SEA);
			
			vo.zone.type = obj.type;
			// Only the fields relevant to the new zone type are copied; the others keep their
			// values from the previous zone.
			if(vo.zone.type == ZoneType.ZONE_TYPE_CITY){
				vo.zone.cityid = obj.cityid;
				vo.zone.sceneid = CityData.GetCityById(obj.cityid).campid;
			}else if(vo.zone.type == ZoneType.ZONE_TYPE_SEA){
				// Scene 3 is the one InCarib tests. The flag is set when crossing into or out of
				// it, comparing the old sceneid before it is replaced.
				if(vo.zone.sceneid != 3 && obj.sceneid == 3){
					e.isEnterLeaveCarib = true;
				}else if(vo.zone.sceneid == 3 && obj.sceneid != 3){
					e.isEnterLeaveCarib = true;
				}
				vo.zone.dir = obj.dir;
				
				vo.zone.sceneid = obj.sceneid;
				
			}else if (vo.zone.type == ZoneType.ZONE_TYPE_YY)
			{
				vo.zone.dir = obj.dir;
				vo.zone.sceneid = obj.sceneid;
				
			}else if(vo.zone.type == ZoneType.ZONE_TYPE_ROAD)
			{
				vo.zone.cityid = obj.cityid;
				
				vo.zone.roadid = obj.roadid;
				vo.zone.dir = obj.dir;
			}
			else if(vo.zone.type == ZoneType.ZONE_TYPE_FUBTN)
			{	vo.zone.cityid = 1;
				vo.zone.fubenid = obj.fubenid;
				vo.zone.dir = obj.dir;
			}
			
			Debug.Log("服务器通知场景转换");
			// A single ZONE_CHANGE event goes out after all fields are written, carrying
			// isEnterLeaveCarib.
			DispatchEvent(e);
		}
		
		/// <summary>
		/// Applies any server message by looking up known property names through reflection; a
		/// message that lacks a property skips that step. The casts unbox, so each property's
		/// runtime type must match the int or long used exactly. Returns an AwardVo that holds the
		/// deltas from the Update* setters.
		/// </summary>
		public AwardVo UpdateAssets(ProtoBuf.IExtensible obj)
		{
			Type objType = obj.GetType();
			AwardVo award = new AwardVo();
			PropertyInfo pi;
			pi = objType.GetProperty("honor");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.honor = UpdateHonor((int)v);
			}
			
			pi = objType.GetProperty("roleLevel");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.level = UpdateLevel((int)v);
			}

			pi = objType.GetProperty("money");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.money = UpdateMoney((long)v);
			}
			
			pi = objType.GetProperty("shell");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.shell = UpdateShell((long)v);
			}
			
			pi = objType.GetProperty("starfish");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.starfish = UpdateStarfish((long)v);
			}
			
			pi = objType.GetProperty("pearl");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.pearl = UpdatePearl((long)v);
			}
			
			pi = objType.GetProperty("feiqian");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.feiqian = UpdateFeiqian((long)v);
				// Positive feiqian deltas are recorded with the platform proxy as gains and
				// negative ones as spending, tagged with the message type name; tongbao below
				// reports only spending.
				if(award.feiqian > 0){
					Proxies.plat.RecordFeiqian(award.feiqian, objType.ToString());
				}else if(award.feiqian < 0){
					Proxies.plat.UseTongbao(award.feiqian, objType.ToString());
				}
			}

			pi = objType.GetProperty("tongbao");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.tongbao = UpdateTongbao((long)v);
				if(award.tongbao < 0){
					Proxies.plat.UseTongbao(award.tongbao, objType.ToString());
				}
			}
			pi = objType.GetProperty("glory");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.glory = UpdateGlory((long)v);
			}
			
			
			// These counters are stored directly, with no delta or event.
			pi = objType.GetProperty("arrivenowTongbao");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				
				vo.arrivenowTongbao = (int)v;
			}	
			
			pi = objType.GetProperty("freeArrivenum");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				vo.freeArrivenum = (int)v;
			}	

			pi = objType.GetProperty("arrivenowCardnum");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				vo.arrivenowCardnum = (int)v;
			}	

			pi = objType.GetProperty("cmpfbCardnum");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				vo.cmpfbCardnum = (int)v;
			}	

			pi = objType.GetProperty("freeAddsnum");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				vo.freeAddsnum = (int)v;
			}	
			
			

			pi = objType.GetProperty("snum");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.snum = UpdateSnum((int)v);
			}

			pi = objType.GetProperty("snumTongbao");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				vo.snumTongbao = (int)v;
			}

			pi = objType.GetProperty("fbnum");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				award.fbnum = UpdateFbnum((int)v);
			}
			
			pi = objType.GetProperty("fbnumTongbao");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				vo.fbnumTongbao = (int)v;
			}
			
			pi = objType.GetProperty("updateItem");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				// updateItem is expected to be a List<UpdateItem>; any other type reaches
				// UpdateItems as null through the as cast.
				award.updateItems = Proxies.item.UpdateItems(v as List<UpdateItem>);
			}
			
			pi = objType.GetProperty("updateShip");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				// updateShip varies between message types, so it accepts a list or single
				// UpdateShip and a single or list ShipDetail; any other type is ignored.
				if(v is List<UpdateShip>){
					award.updateShip = Proxies.ship.UpdateShips(v as List<UpdateShip>);
				}else if(v is UpdateShip){
					List<UpdateShip> list=new List<UpdateShip>(1);
					list.Add(v as UpdateShip);
					award.updateShip = Proxies.ship.UpdateShips(list);
				}else if(v is ShipDetail){
					award.updateShip = Proxies.ship.RefreshShip(v as ShipDetail);
				}else if(v is List<ShipDetail>){
					award.updateShip = Proxies.ship.RefreshShips(v as List<ShipDetail>);
				}
			}
			
			pi = objType.GetProperty("newCaptain");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				if(v != null)
				{
					award.captain = Proxies.captain.AddCaptain(v as CaptainInfo);
				}
			}

			pi = objType.GetProperty("updateCaptain");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				// A list of captains is applied without being recorded in the award; a single
				// captain is stored in award.captain.
				if(v is List<CaptainInfo>)
				{
					Proxies.captain.UpdateCaptain(v as List<CaptainInfo>);
				}
				else
				{
					award.captain = Proxies.captain.UpdateCaptain(v as CaptainInfo);
				}
			}
			
			pi = objType.GetProperty("captainMax");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				
				vo.captainMax = (int)v;
			}
			
			pi = objType.GetProperty("isSeaking");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				
				vo.isSeaking = (int)v;
			}
			
			pi = objType.GetProperty("vipLevel");
			if(pi != null)
			{
				object lv = pi.GetValue(obj, null);
				// A message that has vipLevel must also carry vtb; the two are passed together to
				// UpdateVip.
				object vtb = objType.GetProperty("vtb").GetValue(obj, null);
				
				award.vipExp = UpdateVip((int)lv, (int)vtb);
			}

			pi = objType.GetProperty("fuliIapGift");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				vo.fuliIapGift = (IapGiftInfo)v;
			}	

			pi = objType.GetProperty("fuliIapNewbie");
			if(pi != null)
			{
				object v = pi.GetValue(obj, null);
				vo.fuliIapNewbie = (IapGiftInfo)v;
			}	

			pi = objType.GetProperty("roleid");
			if(pi != null){
				object v = pi.GetValue(obj,null);
				// roleid is stored as a string whatever its runtime type.
				vo.roleid = v.ToString();
			}

			return award;
		}

		/// <summary>
		/// 是否为新手（等级低于新手等级）
		/// </summary>
		/// <returns><c>true</c>, if newbie was ised, <c>false</c> otherwise.</returns>
		public bool IsNewbie()
		{
			// A player is a newbie when the role level is strictly below the configured newbie
			// level.
			return vo.roleLevel < VariableData.NewbieLevel();
		}


		/// <summary>
		/// UpdateLevelTask
		/// </summary>
		public void UpdateLevelTask(TaskInfo updateLevelTask, TaskInfo nextLevelTask)
		{
			// Prefers the next task and falls back to the updated one when there is no next task.
			if(nextLevelTask != null)
			{
				vo.fuliLevelTask = nextLevelTask;
			}
			else
			{
				vo.fuliLevelTask = updateLevelTask;
			}

			DispatchEvent(PlayerEvent.FULI_CHANGED);

		}
		
		/// <summary>
		/// UpdateFuliVip
		/// </summary>
		public void UpdateFuliVip(int fuliVip)		
		{
			vo.fuliVip = fuliVip;
			
			DispatchEvent(PlayerEvent.FULI_CHANGED);
		}

		/// <summary>
		/// 当前是否在加勒比海上
		/// </summary>
		/// <returns><c>true</c>, if carib was ined, <c>false</c> otherwise.</returns>
		public bool InCarib()
		{
			// Scene id 3 is the same test ChangeZone uses for isEnterLeaveCarib.
			return vo.zone.sceneid == 3;
		}
		
		/// <summary>
		/// 退出游戏，清理数据
		/// </summary>
		public void Logout()
		{
			// Sound is cleared, then CLEAR_DATA and LOGOUT go out, and only after that does
			// conn.ClearAll drop the registered handlers.
			Proxies.sound.Clear();
			DispatchEvent(PlayerEvent.CLEAR_DATA);
			DispatchEvent(PlayerEvent.LOGOUT);
			conn.ClearAll();
		}
		
		public bool IsTreasureFull()
		{
			// Full once the list holds at least treasureNum entries.
			return vo.treasureNum<=vo.treasure.Count;
		}
		public bool isCombo()
		{
			// Debug builds always report combo as available.
			if(Core.useDebug)
			{
				return true;
			}else
			{
				return vo.isCombo;
			}
		}
		
		public void ClickRoot()
		{
			DispatchEvent(PlayerEvent.CLICK_ROOT);
		}
		
	}
}
