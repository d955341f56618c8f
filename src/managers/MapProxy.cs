/*
 * Keeps the player's sea-map navigation state: the current coordinates, a free target point, and a
 * route of cities used as a stack with the final destination at the bottom. GoTargetCity and
 * GoTargetPoint rebuild that route from the player's current zone and the static city table, then
 * dispatch "go_city". The next stop is read with GetTargetCity and popped with
 * ClearCurrTargetCity. FeiCity instead asks the server for an instant arrival and applies the
 * returned zone after a scene change animation. The route is dropped when the player's zone
 * changes to ZONE_TYPE_FUBTN.
 */
using framework.mvc;
using framework.service;
using framwork.cc;
using managers.constant;
using managers.data;
using managers.events;
using managers.utils;
using messages;
using messages.down;
using messages.up;
using static protobufdata.Param;
using scene;
using service;
using service.events;
using System.Collections.Generic;
using uihandler;
using UnityEngine;


namespace managers
{
public class MapProxy: Model
{
	/*
	  自动开启交易
	*/
	public bool autoOpenExchange = false;
	/*
	  当前的位置
	*/
	public int lx = 0;
	public int ly = 0;
	/*
	  当前的航速
	*/
	public int speed = 0;
	//移动的目标点坐标
	public List<int> targetPoint;
	/// <summary>
	/// 目标城市列表, 最后的城市指定
	/// </summary>
	List<City> targetCitys = new List<City>();
	
	public MapProxy():base()
	{
		// The listener is registered in the constructor, so Proxies.player must already exist when
		// this proxy is created.
		Proxies.player.AddEventListener("ZONE_CHANGE", ZoneChanged);
	}
	
	void ZoneChanged(com.jallevia.events.Event e)
	{
		if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_FUBTN)
		{
			//副本开始了，以前的寻城路就取消了
			ClearTargetCityList();
		}
	}
	
	/*
	  导航寻路
	*/
	public void GoTargetPoint(int x, int y, int sceneid)
	{
		// This returns early only when the scene and both coordinates all match. Otherwise the old
		// point and city route are always discarded before the new goal is set.
		if (Proxies.player.vo.zone.sceneid == sceneid && lx == x && ly == y)
		{
			//完全等同的目的地
			return;
		}
		//该方法为直接发起，先取消之前的目的地
		ClearTargetPoint();
		//先取消城市列表
		ClearTargetCityList();
		//处理途经点, 此时为了快速坐标跳转,使用临时数据，并不进入城市
		if (Proxies.player.vo.zone.sceneid != sceneid)
		{
			//如果跨区域
			foreach (City ncity in CityData.cityList)
			{
				// For a point in another scene, the first city of the current scene marked as a
				// ROAD entry becomes the only waypoint. If there is none, the route stays empty
				// and only targetPoint is set.
				if (ncity.campid == Proxies.player.vo.zone.sceneid) 
				{
					if (ncity.is_entry == CityEntry.ROAD)
					{
						//这是出海口，则直接乘坐出海过去
						targetCitys.Add(ncity);
						break;
					}
				}
			}
		}
		//最后加进来的
		targetPoint = new List<int>{x, y};
		DispatchEvent("go_city");
	}
	
	/*
	  清除目标点
	*/
	public void ClearTargetPoint() {
		targetPoint = null;
	}
	
	/**
	 * 取得目标城市，如果有多个，则返回第一个
	 */
	public City GetTargetCity()
	{
		// This returns the most recently added city, the top of the stack, which is the next stop;
		// the final destination sits at index 0. It returns null on an empty route.
		// ClearCurrTargetCity removes this same element, and on an empty list RemoveAt(-1) throws.
		if (targetCitys.Count > 0)
		{
			return targetCitys[targetCitys.Count - 1];
		}
		return null;
	}
	
	/**
	 * 点击前往目的地
	 */
	public void GoTargetCity(City tcity)
	{
		if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY && Proxies.player.vo.zone.cityid == tcity.id)
		{
			//你已经在这个城市，取消发报
			Alert.ShowNotice(C.c("你已经位于该城市了"));
			return ;
		}
		//判断目标城市是否开启, 只对内陆港口判断有用
		if (!IsCityOpen(tcity) && tcity.campid != 3)
		{
			// Error 105 is shown for a closed city unless its campid is 3, which skips the open
			// check.
			Alert.ShowNotice(Errors.ReadError(105, null));
			return ;
		}
		//首先判断你当前是否在岛上
		if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY
		    && Proxies.player.vo.zone.cityid == tcity.id)
		{
			return ;
		}
		//进行寻路的过程中, 将之前的目标重置
		ClearTargetPoint();
		//先取消之前进行的玛格城市寻址
		ClearTargetCityList();
		//先加进来目的地, 这是最终目的地
		targetCitys.Add(tcity);
		// Cities are pushed destination first, so they are travelled in reverse order. For a
		// campid 3 target from another map the route is [target, city 41, plus the current scene's
		// road exit if that scene differs from city 41's campid]. Any other cross-map target gives
		// [target, scene 2's exit if the target is outside scene 2, city 42].
		if (CityData.IsDiffedentMap(tcity.campid, Proxies.player.vo.zone.sceneid))
		{
			//如果跨区域
			if (tcity.campid == 3) {
				//如果是加勒比　在欧洲大陆就搜索一下出海口
				City cs = CityData.GetCityById(41);
				targetCitys.Add(cs);
				targetCitys.AddRange(GetEuropePath(Proxies.player.vo.zone.sceneid, cs));
			} else {
				//不是加勒比，则先去费迪南，再到目的地
				targetCitys.AddRange(GetEuropePath(2, tcity));
				City cs = CityData.GetCityById(42);
				targetCitys.Add(cs);
			}
		}
		else
		{
			//否则判断是否经过出海口
			targetCitys.AddRange(GetEuropePath(Proxies.player.vo.zone.sceneid, tcity));
		}
		foreach (City ct in targetCitys)
		{
			Debug.Log(ct.name);
		}
		DispatchEvent("go_city");
	}
	
	/**
	 * 寻路欧洲出入口
	 */
	List<City> GetEuropePath(int currScene, City ccity)
	{
		// This returns at most one city: the first ROAD entry whose campid equals currScene. It
		// returns it only when currScene differs from the given city's campid, and is empty
		// otherwise.
		List<City> foundCitys = new List<City>();
		//计算转场去出海口
		if (currScene != ccity.campid)
		{
			foreach (City ncity in CityData.cityList)
			{
				if (ncity.campid == currScene) 
				{
					if (ncity.is_entry == CityEntry.ROAD)
					{
						//这是出海口，则直接乘坐出海过去
						foundCitys.Add(ncity);
						break;
					}
				}
			}
		}
		return foundCitys;
	}
	
	/**
	 * 取消当前的目标城市点, 到达
	 */
	public void ClearCurrTargetCity()
	{
		//由于城市是依次添加的, 因此每次是删除最后一个
		targetCitys.RemoveAt(targetCitys.Count - 1);
	}
	
	/**
	 * 取消目标城市列表
	 */
	public void ClearTargetCityList()
	{
		targetCitys.Clear();
	}
	
	/**
	 * 立刻达到
	 */
	public void FeiCity(City city)
	{
		if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY
		    && Proxies.player.vo.zone.cityid == city.id)
		{
			//你已经在这个城市，取消发报
			Alert.ShowNotice(C.c("你已经位于该城市了"));
			return ;
		}
		if (!IsCityOpen(city))
		{
			//本城市尚未开启, 无法飞
			Alert.ShowNotice(Errors.ReadError(105, null));
			return;
		}
		// The reply is handled in ResultArriveNow. No local state changes until the server
		// answers.
		messages.up.ArriveNow up = new messages.up.ArriveNow();
		up.cityid = city.id;
		Model.conn.Fetch(CMD.ArriveNow, ResultArriveNow, up);
	}
	
	void ResultArriveNow(RecvEvent recv) {
		if (Errors.CheckOk(recv, true)) {
			ClearTargetCityList();
			managers.vo.AwardVo aa = Proxies.player.UpdateAssets(recv.param);
			messages.down.ArriveNow rec = recv.param as messages.down.ArriveNow;
			// The treasure list is replaced wholesale by the server's list, not merged.
			Proxies.player.vo.treasure.Clear();
			Proxies.player.vo.treasure.AddRange(rec.treasure);
			//设置购买列表
			Proxies.goods.tipsBuyGoods = rec.tipsBuyGoods;
			// feiZone must be stored before Play, because FeiStep is passed as the animation
			// callback and reads it to switch the player's zone.
			feiZone = rec.zone;
			Proxies.ani.ShowAward(aa);
			framework.gui.Panel.CloseLv(framework.gui.MonoWapper.LayerDistance.Lv1);
			scene.SceneChangeAni.Play(FeiStep);
		}
	}
	
	messages.down.Zone feiZone;
	void FeiStep() {
		Proxies.player.ChangeZone(feiZone);
	}

	/**
	 * 设置当前坐标
	 */
	public void SetCurrPos(int x, int y)
	{
		lx = x;
		ly = y;
		// pos_change fires on every call, even when the coordinates are unchanged.
		DispatchEvent("pos_change");
	}
	
	/**
	 * 计算目的地距离和时间
	 */
	public int GetCityDistanceTime(City city, int shipSpeed)
	{
		float dis;
		if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY)
		{
			//如果是岛，则先获取目标距离当前的距离
			dis = CityDistance.GetDistance(CityData.GetCityById(Proxies.player.vo.zone.cityid), city);
		}
		else
		{
			dis = CityDistance.GetDistance(lx, ly, city);
		}
		// Distance is scaled by 320, truncated to int and integer-divided by shipSpeed. For
		// example, a distance of 10 gives 3200, and a speed of 40 gives 80. A shipSpeed of 0
		// throws DivideByZeroException.
		float num = dis * 0.32f * 1000;
		int time =(int) num / shipSpeed;
		return time;
	}
	
	/**
	 * 判断本城是否开启 是否开启
	 */
	bool IsCityOpen(City city)
	{
		// Only CITY entries are checked, by a linear scan of the player's open city ids.
		if (city.is_entry != CityEntry.CITY)
		{
			//不是城市，是海口和陆地，必然是开启的
			return true;
		}
		for (int i=0; i<Proxies.player.vo.openCities.Count; i++)
		{
			int cidx = Proxies.player.vo.openCities[i];
			if (city.id == cidx)
			{
				return true;
			}
		}
		return false;
	}
	
	public void StopMove()
	{
		DispatchEvent(new MapEvent("停止移动"));
	}
	
	public void UpdateHorizon(float value)
	{
		MapEvent e = new MapEvent("更新视野");
		e.f = value;
		// The event is dispatched on Proxies.map rather than this instance, with the value carried
		// in its f field.
		Proxies.map.DispatchEvent(e);
	}
}
}
