/*
 * Drives one row of a team queue: it shows a team's name, power, four stat totals, a head icon and
 * skill icons. It also runs a countdown and offers up and down buttons that report the row index
 * to callbacks. When the row is empty, a hire button takes its place. The constructor wires a
 * template row from eight transforms kept in tList, and Clone copies them into a new row shifted
 * down by idx rows. Show fills the row and starts or stops the timer, OnTimer refreshes the
 * countdown and calls Close once time runs out, and SetV switches between the filled and empty
 * layouts.
 */
using System;
using System.Collections.Generic;
using framwork.cc;
using framework.utils;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace carib.caribqueue
{
	public class CaribQueueItem : UIItem
	{
		/// <summary>
		/// Vertical spacing between rows: CloneT subtracts idx*sp from the copied transform's local
		/// y, so idx 2 sits 312 units below the transform it was copied from.
		/// </summary>
		private const int sp=156;
		private Transform frontGroup;
		private Transform faceGroup;
		
		private Icon iconHead;
		private List<Icon> icons;
		private Text timeTxt;
		private Transform tipsTxt;
		private Text nameTxt;
		private Text powerTxt;
		private Text prop1Txt;
		private Text prop2Txt;
		private Text prop3Txt;
		private Text prop4Txt;
		
		private YuanyangTeam data;
		private XTimer timer;
		
		private Button downBtn;
		private Button upBtn;
		private int idx;
		
		private Action<int> downFunc;
		private Action<int> upFunc;
		
		private Transform btnG;
		private Transform caidai;
		private Transform bg;
		
		/// <summary>
		/// The order here must match the constructor's parameter order, because Clone rebuilds a
		/// row by passing CloneT(0..7) back into those parameters by index.
		/// </summary>
		private List<Transform> tList;
		private XButton btn;
		public CaribQueueItem(int idx,Transform transformV,Transform btnT,
		                      Transform idTxt,Transform tipsTxt,Transform btnG,Transform iconG,
		                      Transform caidai,Transform bg,
		                      Transform faceGroup,Transform frontGroup,
		                      Action<int> upFunc,Action<int> downFunc):base(transformV)
		{
			this.idx=idx;
			this.upFunc=upFunc;
			this.downFunc=downFunc;
			this.faceGroup=faceGroup;
			this.frontGroup=frontGroup;
			this.tipsTxt=tipsTxt;
			
			this.btnG=btnG;
			this.bg=bg;
			this.caidai=caidai;
			
			timeTxt=GetChild<Text>("timeTxt");
			tipsTxt.GetComponent<Text> ().text = C.c("无舰队");
			
			idTxt.GetComponent<Text>().text=(idx+1).ToString();
			
			GetChild<Text>("t1").text=C.c("总耐久");
			GetChild<Text>("t2").text=C.c("总防御");
			GetChild<Text>("t3").text=C.c("总攻击");
			GetChild<Text>("t4").text=C.c("总射速");
			
			downBtn=btnG.Find("downBtn").GetComponent<Button>();
			upBtn=btnG.Find("upBtn").GetComponent<Button>();
			
			btn=new XButton(btnT,C.c("雇佣佣兵"),ClickHireArmy,tipsTxt);
			
			downBtn.onClick.AddListener(ClickDown);
			upBtn.onClick.AddListener(ClickUp);
			
			nameTxt=GetChild<Text>("nameTxt");
			powerTxt=GetChild<Text>("powerTxt");
			prop1Txt=GetChild<Text>("prop1Txt");
			prop2Txt=GetChild<Text>("prop2Txt");
			prop3Txt=GetChild<Text>("prop3Txt");
			prop4Txt=GetChild<Text>("prop4Txt");
			
			tList=new List<Transform>();
			tList.Add(transformV);
			tList.Add(btnT);
			tList.Add(idTxt);
			tList.Add(tipsTxt);
			tList.Add(btnG);
			tList.Add(iconG);
			tList.Add(caidai);
			tList.Add(bg);
			
			icons=new List<Icon>();
			
			// The first child of iconG becomes the 128x128 head icon and every later child becomes
			// an 80x80 skill icon, so an iconG with 4 children yields 3 skill icons.
			iconHead=new Icon(iconG.GetChild(0),128,128,null,faceGroup,frontGroup);
			for(int i=0;i<iconG.childCount-1;i++){
				Icon icon=new Icon(iconG.GetChild(i+1),80,80,null,faceGroup,frontGroup);
				icons.Add(icon);
			}
			
			// The timer is only created here; Show decides whether it runs, and each tick calls
			// OnTimer.
			timer = new XTimer(gameObject.AddComponent<framework.gui.MonoFrameObject>(),1000,null,false);
			timer.OnTimer=OnTimer;
		}
		private void ClickHireArmy()
		{
			managers.Proxies.menu.ShowArmy();
		}
		private void ClickUp()
		{
			upFunc(idx);
		}
		private void ClickDown()
		{
			downFunc(idx);
		}
		public void Show(YuanyangTeam data)
		{
			this.data=data;
			
			SetV(true);
			// The first row (idx 0) hides its up button and idx 4 hides its down button, so
			// neither end row can be moved outward.
			downBtn.gameObject.SetActive(idx!=4);
			upBtn.gameObject.SetActive(idx!=0);
			
			powerTxt.text=C.c("战力") + " " + data.power;
			prop1Txt.text=data.lifemax.ToString();
			prop2Txt.text=data.defense.ToString();
			prop3Txt.text=data.attack.ToString();
			prop4Txt.text=data.aSpd.ToString();
			
			string name;
			// When foo is 1, the name and head image come from the NPC looked up by fooId, with
			// the name styled by quality; otherwise the row shows the player's role name with
			// server and the team's own resid.
			if(data.foo==1){
				var npc=managers.data.FubenData.GetNpcName(data.fooId);
				name=DisStyle.GetQualityName(npc.name,data.quality);
				iconHead.ShowRes(npc.resid);
			}else{
				name=DisStyle.GetRoleName(data.rolename,data.server,true,0);
				iconHead.ShowRes(data.resid);
			}
			nameTxt.text=name;
			
			// SetV(true) has just activated every icon, so this loop only fills the first
			// kungfulist.Count icons and hides the rest.
			for(int i=0;i<icons.Count;i++){
				Icon ik=icons[i];
				if(data.kungfulist.Count>i){
					var ikid=data.kungfulist[i];
					var kungfu=managers.data.SkillData.GetSkill(ikid);
					ik.ShowData(kungfu);
				}else{
					ik.SetActive(false);
				}
			}
			
			tipsTxt.gameObject.SetActive(false);
			
			bool meslef=data.roleid==managers.Proxies.conf.roleid;;
			
			// Whole days left are floored, so 2.5 days gives 2 and shows a static day count with
			// the timer stopped, while 1.9 days gives 1 and switches to a ticking hh:mm:ss.
			long time =data.lefttime-XTimer.GetTimer();
			int day = Mathf.FloorToInt(time/1000f/60/60/24);
			// For the player's own team the countdown is stopped and timeTxt is left unchanged.
			if(!meslef){
				if(day>1){
					timeTxt.text=C.c("剩余时间:") + string.Format(C.c("{0}天"),day);
					timer.Stop();
				}else{
					timer.Start();
					// Calling OnTimer directly fills the text right away instead of leaving it
					// blank until the first tick.
					OnTimer();
				}
			}else{
				timer.Stop();
			}
		}
		void OnTimer()
		{
			long time =data.lefttime-XTimer.GetTimer();
			// Once the time left reaches zero, the row clears itself through Close, which also
			// stops this timer.
			if(time<=0){
				Close();
				return;
			}
			timeTxt.text=C.c("剩余时间:") + TimeFormatter.hhmmss((int)(time/1000));
		}
		public void Close()
		{
			SetV(false);
			timer.Stop();
		}
		/// <summary>
		/// Toggles the filled layout as a whole: the move buttons, icons, head and row follow bl,
		/// while the hire button takes the opposite state.
		/// </summary>
		private void SetV(bool bl)
		{
			btnG.gameObject.SetActive(bl);
			btn.SetActive(!bl);
			foreach (var item in icons) {
				item.SetActive(bl);
			}
			iconHead.SetActive(bl);
			SetActive(bl);
		}
		/// <summary>
		/// Each call instantiates fresh copies of the eight transforms in tList, offset for the
		/// given idx, but the new row shares this row's faceGroup, frontGroup and both callbacks.
		/// </summary>
		public CaribQueueItem Clone(int idx)
		{
			CaribQueueItem item=new CaribQueueItem(idx,
			                                       CloneT(0,idx),
			                                       CloneT(1,idx),
			                                       CloneT(2,idx),
			                                       CloneT(3,idx),
			                                       CloneT(4,idx),
			                                       CloneT(5,idx),
			                                       CloneT(6,idx),
			                                       CloneT(7,idx),faceGroup,frontGroup,upFunc,downFunc);
			return item;
		}
		private Transform CloneT(int i,int idx)
		{
			Transform tt0=tList[i];
			Vector3 v3=UnityUtils.Clone(tt0.localPosition);
			v3.y-= idx * sp;
			// The copy is parented beside the source, so the local position computed above keeps
			// the same reference frame.
			Transform m0=UnityEngine.Object.Instantiate(tt0,tt0.parent);
			m0.localPosition=v3;
			return m0;
		}
	}
}
