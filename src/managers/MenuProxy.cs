/*
 * Routes menu and guide requests to the game's UI panels. GuidMenu turns a dash-separated string
 * into a button id plus an optional tab and sub-id, and GuildBtn maps that id onto one Show
 * method. The other public Show methods are also called directly with their own arguments. Most
 * Show methods open a single panel. A few choose the panel from the current scene id or the tab,
 * and several replace a tab of -1 with their own default. No state is stored, so the calls can
 * come in any order.
 */
using framework.gui;
using framwork.cc;
using managers;
using messages.down;
using service.events;
using UnityEngine;
using static framework.gui.MonoWapper;
using managers.constant;
using com.jallevia.events;

namespace managers
{
public class MenuProxy : EventDispatcher
{
	public MenuProxy() 
	{
	}

	/// <summary>
	/// This expects "btnid[-tab[-sid]]". For example, "2-1-5" calls ShowMall(1, 5), and "14" calls
	/// ShowRank(-1), which shows tab 0. Parts after the third are ignored, and a non-numeric part
	/// makes int.Parse throw FormatException.
	/// </summary>
	public void GuidMenu(string str)
	{
		Debug.Log(str);
		string[] strs = str.Split('-');
		int btnid = int.Parse(strs[0]);
		int tab = -1;
		int sid = -1;
		if (strs.Length > 1)
			tab = int.Parse(strs[1]);
		if (strs.Length > 2)
			sid = int.Parse(strs[2]);
		GuildBtn(btnid, tab, sid);
	}

	public void GuildBtn(int btnid, int tab = -1, int sid = -1)
	{
		// Ids with no case, such as 39, 0 or anything above 40, do nothing. Only some cases pass
		// on tab or sid. Case 38 always sends tab 0, and case 21 always uses layer Lv1.
		switch(btnid)
		{
			case 1:
				ShowTask(tab);
				break;
			case 2:
				ShowMall(tab, sid);
				break;
			case 3:
				ShowSysSetup();
				break;
			case 4:
				ShowMap();
				break;
			case 5:
				ShowFactory();
				break;
			case 6:
				ShowFleet();
				break;
			case 7:
				ShowCaptain();
				break;
			case 8:
				ShowHire();
				break;
			case 9:
				ShowFuben(tab);
				break;
			case 10:
				ShowStrengthen();
				break;
			case 11:
				ShowBusiness();
				break;
			case 12:
				ShowDepot();
				break;
			case 13:
				ShowMail();
				break;
			case 14:
				ShowRank(tab);
				break;
			case 15:
				ShowFristRecharge();
				break;
			case 16:
				ShowGuild();
				break;
			case 17:
				ShowCampFight(tab);
				break;
			case 18:
				ShowActMenu(tab, sid);
				break;
			case 19:
				ShowVip();
				break;
			case 20:
				ShowFormula(tab, sid);
				break;
			case 21:
				ShowSysNotice(LayerDistance.Lv1);
				break;
			case 22:
				ShowLimitAct(sid);
				break;
			case 23:
				ShowAccount();
				break;
			case 24:
				ShowHelp();
				break;
			case 25:
				ShowFuli();
				break;
			case 26:
				ShowService();
				break;
			case 27:
				ShowArmy();
				break;
			case 28:
				ShowDiaobao();
				break;
			case 29:
				ShowCaribQueue();
				break;
			case 30:
				ShowInvite();
				break;
			case 31:
				ShowCaribRank();
				break;
			case 32:
				ShowPalace();
				break;
			case 33:
				ShowUpCapacity();
				break;
			case 34:
				ShowTianti();
				break;
			case 35:
				ShowTitle();
				break;
			case 36:
				ShowCaribMall();
				break;
			case 37:
				ShowCaribTask();
				break;
			case 38:
				ShowCaribDaily(0);
				break;
			case 40:
				ShowZhengba();
				break;
		}
	}
	
	void ShowActMenu(int tab = -1, int sid = -1) {
		// A tab of -1 opens the activity menu itself, and 0 to 2 go straight to a sub-panel. Any
		// other value opens nothing.
		switch (tab)
		{
		case -1:
			act.ActMenu.Show();
			break;
		case 0:
			ShowWeekAct();
			break;
		case 1:
			ShowLimitAct(sid);
			break;
		case 2:
			ShowSignAward();
			break;
		}
	}
	
	void ShowCampFight(int tab = -1) {
		// -1 opens the camp fight menu and 0 the dare panel; any other value opens nothing.
		switch (tab)
		{
		case -1:
			dare.CampfightMenu.Show();
			break;
		case 0:
			ShowDare();
			break;
		}
	}
	
	public void ShowDare() {
		dare.Dare.Show();
	}
	
	public void ShowWeekAct() {
		//活动
		act.Act.Show(act.Act.ActViewType.week, -1);
	}
	
	public void ShowLimitAct(int sid = -1) {
		//活动
		act.Act.Show(act.Act.ActViewType.limit, sid);
	}
	
	void ShowGuild() {
		// This only shows a notice and opens no panel.
		uihandler.Alert.ShowNotice(C.c("该功能暂未开放"));
	}
	
	void ShowFristRecharge() {
		//宝箱
		mall.FirstRecharge.Show(LayerDistance.Lv1);
	}
	
	void ShowRank(int tab = 0) {
		//排行
		if (tab == -1) tab = 0;
		rank.Rank.Show(tab);
	}
	
	void ShowSysSetup() {
		//系统设置
		setup.Setup.Show();
	}
	
	/**
	 * 签到奖励
	 */
	public void ShowSignAward()
	{
		signinaward.SigninAward.Show();
	}
	
	public void ShowMall(int tab = 0, int sTab = 0) {
		//商城
		if (tab == -1) tab = 0;
		mall.Mall.Show(tab, sTab);
	}
	
	void ShowCaribMall() {
		mall.IxlenoMall.Show(0, 0);
	}
	
	public void ShowVip()
	{
		// VIP is tab 3 of the same mall panel that ShowMall opens.
		mall.Mall.Show(3, 0);
	}
	
	public void ShowBusiness() {
		business.Business.Show();
	}
	
	public void ShowExchange () {
		exchange.Exchange.Show();
    }
		
	/// <summary>
	/// Scene id 3 selects a separate minimap panel, and every other scene uses the default one.
	/// </summary>
	public void ShowMap() {
		//地图
		if(Proxies.player.vo.zone.sceneid == 3)
		{
			//如果是加勒比
		minimap.carib.CaribMiniMap.Show();

		}
		else
		{
			//地图
		minimap.MiniMap.Show();
		}
	}
	
	/// <summary>
	/// In scene 3, the combo menu opens and tab and id are ignored.
	/// </summary>
	public void ShowFormula(int tab = 0, int id = 0) {
		//合成
		if(Proxies.player.vo.zone.sceneid == 3)
		{
			compose.ComboMenu.Show();
		}
		else {
			formula.Formula.Show(tab, id);
		}
	}
	
	public void ShowDepot() {
		//仓库
		depot.Depot.Show();
	}
	
	public void ShowFleet() {
		//舰队
		ship.Fleet.Show();
	}
	
	public void ShowStrengthen() {
		//强化
		strength.Strength.Show();
	}
	
	//商队制作树
	public void ShowFactory() {
		//工厂
		factory.FactoryTree.Show();
	}
	
	/// <summary>
	/// This works like ShowFactory but opens FactoryTree21, and GuildBtn has no case for it.
	/// </summary>
	public void ShowFactory21()
    {
        //工厂
        factory.FactoryTree21.Show();
    }
	
	public void ShowCaptainExpUp()
	{
		// This shares ShipLvUp with ShowShipLvUp; the flag, false here and true there, selects the
		// mode.
		ship.ShipLvUp.Show(false);
	}
	
	public void ShowShipLvUp()
	{
        ship.ShipLvUp.Show(true);
    }
	
	public void ShowCaptain() {
		//船长
		captain.Captain.Show(-1);
	}
	
	public void ShowHire() {
		// 雇佣
		hire.Hire.Show(0);
	}
	
	public void ShowRoleInfo(int id) {
		// 对象信息
		roleinfo.RoleInfo.Show(id);
	}
	
	/// <summary>
	/// tab is passed through unchanged, -1 included.
	/// </summary>
	public void ShowFuben(int tab = -1) {
		//副本
		fuben.Fuben.Show(tab);
	}
	
	/// <summary>
	/// -1 becomes tab 1, the same as the default.
	/// </summary>
	public void ShowTask(int tab = 1) {
		//任务
		if (tab == -1) tab = 1;
		task.Task.Show(tab);
	}

	/// <summary>
	/// This behaves the same as ShowTask and opens the same task panel.
	/// </summary>
	public void ShowCaribTask(int tab=1)
	{
		if(tab==-1) tab =1;
		task.Task.Show(tab);
	}
	
	public void ShowMail() {
		//信
		mail.Mail.Show();
	}
	
	/// <summary>
	/// The caller chooses the layer, while GuildBtn always passes Lv1.
	/// </summary>
	public void ShowSysNotice(LayerDistance lv) {
		//系统消息
		mail.Mail.ShowSysNotice(lv);
	}
	
	public void ShowPrivateMsg(string name, string server) {
		//私信
		mail.Mail.ShowPrivateMsg(name, server);
	}
	
	public void ShowCampProfit() {
		//军团外贸
		campProfit.CampProfit.Show();
	}
	
	public void ShowShipInfo(string roleid, int id) {
		//船只信息
		roleinfo.ShipInfo.Show(roleid, id);
	}
	
	public void ShowCaptainInfo(string roleid,int id) {
		//船员信息
		roleinfo.CaptainInfo.Show(roleid, id);
	}
	
	public void ShowReadMe(string intro)
	{
		other.ReadMe.Show(intro);
	}
	
	public void ShowAccount()
	{
		bind.BindAccount.Show();
	}
	
	void ShowHelp()
	{
		//系统帮助
		help.Help.Show();
	}
	
	void ShowService()
    {
        //客服
        help.Service.Show();
    }
		
	public void ShowHelpIntro(int type)
	{
		//帮助详情
		help.HelpIntro.Show(type);
	}
	
	public void ShowNearBy()
	{
		map.NearBy.Show();
	}
	
	public void ShowFuli() {
		fuli.Fuli.Show(LayerDistance.Lv1);
	}
	
	//国战
	public void ShowArmy() {
		army.Army.Show();
	}
	
	//玛格钓鱼
	public void ShowDiaobao() {
		diaobao.Diaobao.Show();
	}
	
	//寻宝
	public void ShowXunbao(int cityid) {
		xunbao.Xunbao.Show(cityid);
	}
	
	void ShowCaribQueue() {
		carib.caribqueue.CaribQueue.Show();
	}
	
	public void ShowCaribCompose(int tab) {
		//加勒比的合成
		compose.CaribCompose.Show(tab);
	}
	
	//兑换
	public void ShowCaribExchange() {
		exchange.CaribExchange.Show();
	}
	
	/// <summary>
	/// This opens Xunbao for the fixed city id 43.
	/// </summary>
	public void ShowTestF1() {
		xunbao.Xunbao.Show(43);
	}
	
	/// <summary>
	/// This shows the TiantiDareEndExp panel with a hard-coded result object.
	/// </summary>
	public void ShowTestF2() {
		tianti.TiantiDareEndExp.Show(
			new TiantiDareEnd()
			{
				dan = 4,
				point = 760,
				addPoint = 30,
				rank = 22
			}
		);
	}
	
	public void ShowTestF3() {
		// RobQuick is called with the fixed argument 25.
		Proxies.fight.RobQuick(25);
	}
	
	public void ShowTestF4() {
		Proxies.fight.RobQuickYY();
	}
	
	public void ShowShare(int type, int param = 0) {
		share.Share.Show(type, param);
	}
	
	public void ShowInvite() {
		share.Invite.Show();
	}
	
	void ShowCaribRank() {
		caribrank.CaribRank.Show();
	}
	
	public void ShowSiege(int cityid) {
		carib.siege.Siege.Show(cityid);
	}
	public void ShowGovernor(int cityid) {
		governor.Governor.Show(cityid);
	}
	
	public void ShowJewellery(int idx = 0) {
		jewellery.Jewellery.Show(idx);
	}
	
	void ShowPalace() {
		carib.palace.Palace.Show();
	}
	
	//龙舌兰酒
	public void ShowUpCapacity() {
		caribcapacity.Caribcapacity.Show();
	}
	
	//龙舌兰头衔
	public void ShowTitle() {
		caribTitle.CaribTitle.Show();
	}
	
	//天梯
	public void ShowTianti() {
		tianti.Tiant.Show();
	}
	
	//征霸
	public void ShowZhengba() {
		zhengba.Zhengba.Show();
	}
	
	//日常
	public void ShowCaribDaily(int tab) {
		caribdaily.CaribDaily.Show(tab);
    }
	
	//五字
	public void ShowWuzi() {
		wuzhi.CaribWuzi.Show();
    }
	
	//技能图鉴
	public void ShowSkillLook(int tab = 0) {
		captain.ui.CaptainSkillLook.Show(tab);
    }
	
	public void ShowCaptainCombo() {
		// This opens Hire at tab 2, while ShowHire opens tab 0.
		hire.Hire.Show(2);
	}
}
}
