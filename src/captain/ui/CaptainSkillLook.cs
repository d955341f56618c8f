/*
 * Builds the captain-skill screens and the reusable row widgets used by the captain and hiring
 * panels. CaptainSkillLook has two panes. The left pane lists the skill guides for the chosen tab.
 * Picking a guide fills the right pane with the skills that guide names. Both panes reuse pools of
 * rows cloned from a template. They stack the rows at a fixed spacing and size the scroll content
 * to match. The other classes wrap Unity transforms as UIItems. CaptainSkillUI fills the skill
 * slots of a captain. The upgrade-material, hire and skill-item rows format counts, costs and
 * colours, and send clicks back through callbacks.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using managers;
using managers.data;
using messages.down;
using messages.up;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace captain.ui
{
	// "技能一览"
	public class CaptainSkillLook : Panel
	{
		private TabGroup skillTypeTab;

		private KungfuGuide skill;

		/// <summary>
		/// Highlight that selectHandler moves onto whichever left-pane row is selected.
		/// </summary>
		private Transform shineIcon;
		
		/// <summary>
		/// The R-suffixed fields belong to the right pane. Each group holds clones of its own child
		/// 0, which acts as the template.
		/// </summary>
		private Transform bgGroupR;
		private Transform baseBgR;
		private Transform iconGroupR;
		private Transform baseIconR;
		private Transform nameTxtGroupR;
		private Transform baseNameTxtR;
		private Transform efTxtGroupR;
		private Transform baseEfTxtR;
		private RectTransform contentRectR;
		private List<KungfuItem> itemListR;
		/// <summary>
		/// Vertical distance between right-pane rows. It is also used to size the right content
		/// height.
		/// </summary>
		private const float spNumR = 190;

		/// <summary>
		/// The unsuffixed fields belong to the left pane of skill guides and use the same
		/// template-and-clone layout as the right pane.
		/// </summary>
		private Transform bgGroup;
		private Transform baseBg;
		private Transform iconGroup;
		private Transform baseIcon;
		private Transform txtGroup;
		private Transform baseTxt;
		private RectTransform contentRect;
		private List<CaptainSkillItem> itemList;
		/// <summary>
		/// Vertical distance between left-pane rows. It is also used to size the left content
		/// height.
		/// </summary>
		private const float spNum = 135;
		Scrollbar bar;

		/// <summary>
		/// Tab to open with. InitFace treats -1 as keeping the tab group's current selection, or
		/// the first tab if none is selected.
		/// </summary>
		private int initTab;

		public static void Show(int initTab)
		{
			CaptainSkillLook panel = InitPanel<CaptainSkillLook>("captainskilllook", MonoWapper.LayerDistance.Lv2);
			panel.initTab = initTab;
		}
		
		protected override void InitFace()
		{
			SetTitle(framwork.cc.C.c("技能一览"));
			bar = Find("items/bar").GetComponent<Scrollbar>();

			var rightTr = Find("skillUI/view/content");
			contentRectR = rightTr.GetComponent<RectTransform>();
			bgGroupR = rightTr.Find("bgGroup");
			baseBgR = bgGroupR.GetChild(0);

			iconGroupR = rightTr.Find("iconGroup");
			baseIconR = iconGroupR.GetChild(0);

			nameTxtGroupR = rightTr.Find("nameTxtGroup");
			baseNameTxtR = nameTxtGroupR.GetChild(0);

			efTxtGroupR = rightTr.Find("effectTxtGroup");
			baseEfTxtR = efTxtGroupR.GetChild(0);
			
			// The first pooled entry wraps the template objects themselves. Both pools therefore
			// start with one entry, and index 0 is never a clone.
			itemListR = new List<KungfuItem>();
			KungfuItem item = new KungfuItem(baseBgR, baseIconR, baseNameTxtR, baseEfTxtR);
			itemListR.Add(item);
			
			
			var leftTr = Find("items/view/content");
			contentRect = leftTr.GetComponent<RectTransform>();
			bgGroup = leftTr.Find("bgGroup");
			baseBg = bgGroup.GetChild(0);
			iconGroup = leftTr.Find("iconGroup");
			baseIcon = iconGroup.GetChild(0);
			txtGroup = leftTr.Find("txtGroup");
			baseTxt = txtGroup.GetChild(0);
			shineIcon = leftTr.Find("shineIcon");

			itemList = new List<CaptainSkillItem>();
			CaptainSkillItem cs1 = new CaptainSkillItem(baseBg, baseIcon, baseTxt, selectHandler);
			itemList.Add(cs1);


			string[] tabNames = new string[] {"主船长技能", "副船长技能"};

			skillTypeTab = new TabGroup(Find("tab"), SelectedTable, Find("tabtxt"));
			
			skillTypeTab.SetData(tabNames, spNumX: 0, spNumY:0);

			// Resolves the -1 case. Any other value is passed to Select unchanged.
			if (initTab == -1)
			{
				if (skillTypeTab.selectIdx == -1)
				{
					initTab = 0;
				}
				else
				{
					initTab = skillTypeTab.selectIdx;
				}
			}
			
			skillTypeTab.Select(initTab, true);

			SetVisible(true, false);
		}
		
		/// <summary>
		/// Rebuilds the left pane for tab idx. Tab 0 takes guides whose tab is 1, tab 1 takes
		/// guides whose tab is 2, and both tabs also take the guides with tab 0.
		/// </summary>
		public void SelectedTable(int idx)
		{
			List<KungfuGuide> newList = new List<KungfuGuide>();
			
			foreach (var s in SkillData.skillGuideList)
			{
				// 0表示通用技能
				if (s.tab == idx + 1 || s.tab == 0)
				{
					newList.Add(s);
				}
			}

			// 使得公用技能出现在最后
			for (int i = 0; i < newList.Count; i++)
			{
				// Bubble sort ascending by order. It swaps only on strictly greater, so guides
				// with equal order keep their position from skillGuideList.
				for (int j = 0; j < newList.Count - 1; j++)
				{
					if (newList[j].order > newList[j+1].order)
					{
						KungfuGuide temp = newList[j];
						newList[j] = newList[j + 1];
						newList[j + 1] = temp;
					}
				}
			}


			int count = newList.Count;

			// The pool only grows. Rows made for an earlier, longer tab stay in the pool and are
			// closed below instead of destroyed.
			for (int i = itemList.Count; i < newList.Count; i++)
			{
				// Each clone sits i rows below the template. For example, i = 3 places it 405
				// units lower than the template.
				float space = spNum * i;
				Transform bgT = GameObject.Instantiate<Transform>(baseBg, bgGroup);
				bgT.localPosition = new Vector3(baseBg.localPosition.x, baseBg.localPosition.y - space, 0);

				Transform iconT = GameObject.Instantiate<Transform>(baseIcon, iconGroup);
				iconT.localPosition = new Vector3(baseIcon.localPosition.x, baseIcon.localPosition.y - space, 0);

				Transform txtT = GameObject.Instantiate<Transform>(baseTxt, txtGroup);
				txtT.localPosition = new Vector3(baseTxt.localPosition.x, baseTxt.localPosition.y - space, 0);

				CaptainSkillItem item = new CaptainSkillItem(bgT, iconT, txtT, selectHandler);
				itemList.Add(item);
			}

			// Pooled rows past the end of the new list are closed, so a shorter tab shows no stale
			// rows.
			for (int i = 0; i < itemList.Count; i++)
			{
				CaptainSkillItem item = itemList[i];
				if (newList.Count > i)
				{
					item.Show(newList[i]);
				}
				else
				{
					item.Close();
				}
			}

			// Content height is the row count times the spacing. For example, 7 guides give 945.
			contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, count * spNum);
			
			// Always selects the first row so the right pane matches the new tab. itemList always
			// has an entry because the template is pooled.
			selectHandler(itemList[0], true);
			
			// Resets the left scrollbar after each tab switch so the previous tab's scroll
			// position is not kept.
			bar.value = 1;
		}

		// 点击技能后右边显示当前技能及之前所有技能信息
		private void selectHandler(CaptainSkillItem item, bool isMust = true)
		{
			// Moves the highlight onto the clicked row, then rebuilds the right pane from the
			// skill ids in that row's guide. It uses the same grow-then-show/close pooling and
			// spacing as SelectedTable.
			shineIcon.position = item.transform.position.Clone();
			
			List<Kungfu> kungfus = new List<Kungfu>();

			// Resolves each id through SkillData and keeps the guide's order.
			foreach (var i in item.skill.kungfu)
			{
				var kungfu = SkillData.GetSkill(i);
				kungfus.Add(kungfu);
			}
			int count = kungfus.Count;

			// Grows the right pool the same way. For example, with 190 spacing the fourth row, i =
			// 3, lands 570 units below its template.
			for (int i = itemListR.Count; i < kungfus.Count; i++)
			{
				float space = spNumR * i;
				Transform bgT = GameObject.Instantiate<Transform>(baseBgR, bgGroupR);
				bgT.localPosition = new Vector3(baseBgR.localPosition.x, baseBgR.localPosition.y - space, 0);

				Transform iconT = GameObject.Instantiate<Transform>(baseIconR, iconGroupR);
				iconT.localPosition = new Vector3(baseIconR.localPosition.x, baseIconR.localPosition.y - space, 0);

				Transform nameTxtT = GameObject.Instantiate<Transform>(baseNameTxtR, nameTxtGroupR);
				nameTxtT.localPosition = new Vector3(baseNameTxtR.localPosition.x, baseNameTxtR.localPosition.y - space, 0);

				Transform effectTxt = GameObject.Instantiate<Transform>(baseEfTxtR, efTxtGroupR);
				effectTxt.localPosition = new Vector3(baseEfTxtR.localPosition.x, baseEfTxtR.localPosition.y - space, 0);

				KungfuItem item1 = new KungfuItem(bgT, iconT, nameTxtT, effectTxt);
				itemListR.Add(item1);
			}

			for (int i = 0; i < itemListR.Count; i++)
			{
				KungfuItem item1 = itemListR[i];
				if (kungfus.Count > i)
				{
					item1.show(kungfus[i]);
				}
				else
				{
					item1.Close();
				}
			}

			// Right content height. For example, 4 skills give 760.
			contentRectR.sizeDelta = new Vector2(contentRectR.sizeDelta.x, count * spNumR);
		}
	}

	/// <summary>
	/// One right-pane skill row. Its background, icon, name and effect text live under different
	/// group parents, so each piece is toggled on its own.
	/// </summary>
	public class KungfuItem : UIItem
	{
		private Image icon;
		private Text nameTxt;
		private Text effectTxt;

		/// <summary>
		/// Starts hidden. A row appears only after show fills it.
		/// </summary>
		public KungfuItem(Transform bgT, Transform iconT, Transform nameTxtT, Transform effectTxtT) : base(bgT)
		{
			icon = iconT.GetComponent<Image>();
			nameTxt = nameTxtT.GetComponent<Text>();
			effectTxt = effectTxtT.GetComponent<Text>();
			
			SetActive(false);
		}
		
		/// <summary>
		/// Toggles all four objects together. Hiding only the root would leave the icon and texts
		/// from other groups visible.
		/// </summary>
		public override void SetActive(bool bl)
		{
			this.gameObject.SetActive(bl);
			icon.gameObject.SetActive(bl);
			nameTxt.gameObject.SetActive(bl);
			effectTxt.gameObject.SetActive(bl);
		}

		public void Close()
		{
			SetActive(false);
		}

		/// <summary>
		/// Fills the icon from the skill's resource id, colours the name by quality, sets the intro
		/// text and then reveals the row.
		/// </summary>
		public void show(Kungfu kungfu)
		{
			icon.sprite = Proxies.res.GetRes(kungfu.resid);
			nameTxt.text = DisStyle.GetQualityName(kungfu.name, kungfu.quality);
			effectTxt.text = kungfu.intro;
			SetActive(true);
		}
	}

	/// <summary>
	/// Shows one captain's skill slots for either the main-captain list (idx 0) or the vice-captain
	/// list (idx 1). It also shows whether that list applies on the captain's ship.
	/// </summary>
	public class CaptainSkillUI : UIItem
	{
		List<Icon> list;
		private model.CaptainModel pm;
		Text signTxt;
		Image imageSign0;
		Image imageSign1;
		/// <summary>
		/// Makes one Icon for each child of iconGroup and pairs it with the txtV child at the same
		/// index. txtV needs at least as many children as iconGroup.
		/// </summary>
		public CaptainSkillUI(Transform iconGroup, Transform txtV, Transform faceGroup,model.CaptainModel pm)
			:base(iconGroup)
		{
			this.pm = pm;
			list = new List<Icon>(iconGroup.childCount);
			for(int i=0;i<iconGroup.childCount;i++)
			{
				Transform iconT = iconGroup.GetChild(i);
				Icon icon = new Icon(iconT, 128, 128, txtV.GetChild(i),faceGroup);
				signTxt = iconGroup.parent.Find("signTxt").GetComponent<Text>();
				imageSign0 = iconGroup.parent.Find("imageSign0").GetComponent<Image>();
				imageSign1 = iconGroup.parent.Find("imageSign1").GetComponent<Image>();
				icon.OnClick = ClickSkill;
				list.Add(icon);
			}
		}

		/// <summary>
		/// A slot holding a skill opens the upgrade panel for that skill. An empty slot opens the
		/// study panel for the captain.
		/// </summary>
		private void ClickSkill(Icon obj)
		{
			if(obj.data!=null)
			{
				Kungfu fu = obj.data as Kungfu;
				CaptainSkillUp.Show(pm,fu);
			}
			else
			{
				CaptainSkillStudy.Show(pm);
			}
		}

		/// <summary>
		/// Only idx 0 and idx 1 change anything. Any other value leaves the slots as they were.
		/// </summary>
		public void Show(CaptainInfo captain, int idx)
		{
			// With no ship (shipid 0) both signs are hidden. Otherwise imageSign0 is shown when
			// this captain is the ship's captain, and imageSign1 is shown when it is not.
			if (idx == 0)
			{
				if (captain.shipid == 0)
				{
					signTxt.text = null;
					imageSign0.gameObject.SetActive(false);
					imageSign1.gameObject.SetActive(false);
				}
				else
				{
					var ship = Proxies.ship.GetShip(captain.shipid);
					if (ship.captain == captain.captainid)
					{
						signTxt.text = framwork.cc.C.c("生效");
						imageSign0.gameObject.SetActive(true);
						imageSign1.gameObject.SetActive(false);
					}
					else
					{
						signTxt.text = framwork.cc.C.c("不生效");
						imageSign0.gameObject.SetActive(false);
						imageSign1.gameObject.SetActive(true);
					}
				}

				// Skips the first entry of kungfulist, so the list needs at least one entry for
				// GetRange to accept the count.
				var lIstR = captain.kungfulist.GetRange(1, captain.kungfulist.Count - 1);

				// Learned skills fill the first slots, then "study" placeholders fill slots while
				// the index is below quality and below 5. For example, quality 3 with one learned
				// skill and 6 slots gives slot 0 learned, slots 1–2 study and slots 3–5 hidden.
				for (int i = 0; i < list.Count; i++)
				{
					Icon icon = list[i];
					if (lIstR.Count > i)
					{
						Kungfu kungfu = SkillData.GetSkill(lIstR[i]);
						icon.ShowData(kungfu);
						icon.ShowIntro(string.Format(framwork.cc.C.c("{0}阶"), kungfu.grade));
						icon.SetActive(true);
					}
					else if (captain.quality > i && i < 5)
					{
						icon.ShowNone();
						icon.ShowIntro(framwork.cc.C.c("学习"));
						icon.SetActive(true);
					}
					else
					{
						icon.SetActive(false);
					}
				}
			}
			else if (idx == 1)
			{
				// The same sign check with the result reversed. The vice list is marked as
				// applying when the captain is not the ship's captain.
				if (captain.shipid == 0)
				{
					signTxt.text = null;
					imageSign0.gameObject.SetActive(false);
					imageSign1.gameObject.SetActive(false);
				}
				else
				{
					var ship = Proxies.ship.GetShip(captain.shipid);
					if (ship.captain == captain.captainid)
					{
						signTxt.text = framwork.cc.C.c("不生效");
						imageSign0.gameObject.SetActive(false);
						imageSign1.gameObject.SetActive(true);
					}
					else
					{
						signTxt.text = framwork.cc.C.c("生效");
						imageSign0.gameObject.SetActive(true);
						imageSign1.gameObject.SetActive(false);
					}
				}

				// Unlike idx 0, every entry of kungfulist2 is shown. The slot rules that follow
				// match idx 0.
				var lIstR = captain.kungfulist2.Clone<int>();
				
				for (int i = 0; i < list.Count; i++)
				{
					Icon icon = list[i];
					if (lIstR.Count > i)
					{
						Kungfu kungfu = SkillData.GetSkill(lIstR[i]);
						icon.ShowData(kungfu);
						icon.ShowIntro(string.Format(framwork.cc.C.c("{0}阶"), kungfu.grade));
						icon.SetActive(true);
					}
					else if (captain.quality > i && i < 5)
					{
						icon.ShowNone();
						icon.ShowIntro(framwork.cc.C.c("学习"));
						icon.SetActive(true);
					}
					else
					{
						icon.SetActive(false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Wraps a clickable transform and forwards its clicks to the given Action with no arguments.
	/// </summary>
	public class CaptainSkillUIIconParent : UIItem
	{
		Action clikHandler;
		public CaptainSkillUIIconParent(Transform iconParent, Action onIconParentClick) : base(iconParent)
		{
			this.clikHandler = onIconParentClick;
			UseClick();
		}

		protected override void OnClickHandler()
		{
			clikHandler();
		}
	}

	/// <summary>
	/// One upgrade-material row. It shows held against required counts and offers to buy the
	/// shortfall.
	/// </summary>
	public class CaptainUpStarItem : UIItem
	{
		public UpdateItem baseItem;
		public UpdateItem myItem;
		public int lackCount;

		Icon icon;
		XButton btn;
		Text txt;
		public CaptainUpStarItem(Transform iconT, Transform txtT, Transform btnT, Transform btnTxt, Transform faceGroup) : base(iconT)
		{
			icon = new Icon(iconT, 150, 150, null, faceGroup);
			btn = new XButton(btnT, framwork.cc.C.c("获得"), ClickGetItem, btnTxt);
			txt = txtT.GetComponent<Text>();
		}

		void ClickGetItem()
		{
			if (lackCount > 0)
			{
				// Total cost is the unit price times the shortfall. For example, needing 5 while
				// holding 2 gives lackCount 3 and a price of 3 × price_tongbao.
				int price = baseItem.data.price_tongbao * lackCount;
				string str = string.Format(framwork.cc.C.c("获得{0}×{1}"), framework.utils.ProtobufUtils.GetName(baseItem, true), lackCount);
				MoneyAlert.Show(str, OkGet, null, framwork.cc.C.c("购买道具"), price, 3);
			}
		}

		/// <summary>
		/// Runs only when the MoneyAlert is confirmed. It buys the lackCount held at that moment.
		/// </summary>
		void OkGet()
		{
			Proxies.item.BuyDirect(baseItem.itemsn, lackCount);
		}

		/// <summary>
		/// Builds an UpdateItem from the required itemsn and count so the icon can show it. It then
		/// looks up the held stack of that item.
		/// </summary>
		public void Show(ItemCount itemCount)
		{
			baseItem = new UpdateItem();
			baseItem.itemsn = itemCount.itemsn;
			baseItem.count = itemCount.count;
			icon.ShowData(baseItem);
			myItem = Proxies.item.GetItemBySn(baseItem.itemsn);
			int hc = 0;
			if (myItem != null)
				hc = myItem.count;
			// A missing stack counts as 0 held. lackCount is zero or negative once the requirement
			// is met, which hides the button and makes ClickGetItem do nothing.
			lackCount = itemCount.count - hc;
			txt.text = framework.utils.Style.SetColor(hc + "/" + itemCount.count, hc >= itemCount.count ? "#00FF00" : "#FF0000");

			btn.SetActive(lackCount > 0);
		}
	}

	/// <summary>
	/// Large card for one hireable captain. Hiring passes the stored id back through hireFunc.
	/// </summary>
	public class HireBigItem : UIItem
	{
		MoneyLabel money;
		Action<int> hireFunc;
		int pubid;

		Text qualityTxt, nameTxt, skillTxt, upTxt;
		ScrollText introTxt;

		Image caidai;

		Image body;
		string currRes;
        
		ShareBtn sharebtn;
		
		/// <summary>
		/// The body image starts hidden and is shown only once Show has a resource to load.
		/// </summary>
		public HireBigItem(Transform transformV, Action<int> hireFunc) : base(transformV)
		{
			this.hireFunc = hireFunc;
			sharebtn=new ShareBtn(this.Find("sharebtn"));
			money = new MoneyLabel(this.Find("money"), this.Find("moneyTxt"));

			GetChild<Text>("t0").text = framwork.cc.C.c("品质评星");
			GetChild<Text>("t1").text = framwork.cc.C.c("技能位置");
			GetChild<Text>("t2").text = framwork.cc.C.c("每次升级随即激发");
			new XButton(this.Find("btn"), framwork.cc.C.c("招募"),ClickHire, this.Find("btnTxt"));

			upTxt = GetChild<Text>("upTxt");
			skillTxt = GetChild<Text>("skillTxt");
			nameTxt = GetChild<Text>("nameTxt");
			qualityTxt = GetChild<Text>("qualityTxt");
			introTxt = new ScrollText(this.Find("introTxt"));
			caidai = GetChild<Image>("caidai");

			body = GetChild<Image>("body");
			body.gameObject.SetActive(false);
		}

		internal void Show(Commando hero)
		{
			pubid = hero.id;
			sharebtn.SetData(1, hero.id);
			nameTxt.text = hero.name;
			string quality = string.Empty;
			// One star per quality point. For example, quality 4 gives four stars.
			for (int i = 0; i < hero.quality; i++)
			{
				quality += "★";
			}
			qualityTxt.text = DisStyle.GetQualityName(quality, hero.quality);
			skillTxt.text = string.Format(framwork.cc.C.c("{0}个"), hero.quality);
			upTxt.text = string.Format(framwork.cc.C.c("{0}项属性"), hero.quality);
			money.ShowVaule(hero.cost, hero.currency);
			string res;

			// Quality 4 gets its own ribbon sprite. Every other quality uses the other ribbon
			// sprite.
			if(hero.quality == 4)
			{
				res = "彩带_4";
			}
			else
			{
				res = "彩带_5";
			}

			caidai.sprite = Proxies.res.LoadSprite("UI/彩带", res);

			// Caches the body resource id so the sprite is loaded again only when the shown
			// captain changes.
			if (currRes != hero.bodyresid)
			{
				currRes = hero.bodyresid;
				body.sprite = Proxies.res.GetRes(currRes);
			}

			body.gameObject.SetActive(true);

			introTxt.SetText(hero.intro);
		}

		void ClickHire()
		{
			hireFunc(pubid);
		}
	}

	/// <summary>
	/// Compact hire row. Its icon, money label, background and button sit outside the txtList root,
	/// so Show and Close toggle each one.
	/// </summary>
	public class HireItem:UIItem
	{
		Icon icon;
		MoneyLabel money;
		Action<int> hireFunc;
		int pubid;

		Text qualityTxt, nameTxt, skillTxt, upTxt;

		Transform bg;
		XButton btn;
        
		public HireItem(Transform iconT,Transform faceGroup, Transform btnT, Transform moneyT,Transform txtList, Transform bg, 
			Action<int> hireCaptain)
			:base(txtList)
		{
			hireFunc = hireCaptain;
			this.bg = bg;
			money = new MoneyLabel(moneyT, this.Find("moneyTxt"));
			icon = new Icon(iconT, 150, 150,null, faceGroup);

			GetChild<Text>("t0").text = framwork.cc.C.c("品质评星");
			GetChild<Text>("t1").text = framwork.cc.C.c("技能位置");
			GetChild<Text>("t2").text = framwork.cc.C.c("每次升级随即激发");
			btn= new XButton(btnT, framwork.cc.C.c("招募"), ClickHire, this.Find("btnTxt"));

			upTxt = GetChild<Text>("upTxt");
			skillTxt = GetChild<Text>("skillTxt");
			nameTxt = GetChild<Text>("nameTxt");
			qualityTxt = GetChild<Text>("qualityTxt");
		}

		internal void Show(Commando hero)
		{
			SetActive(true);
			pubid = hero.id;
			nameTxt.text = DisStyle.GetQualityName(hero.name, hero.quality);
			string quality = string.Empty;
			for (int i = 0; i < hero.quality; i++)
			{
				quality += "★";
			}
			qualityTxt.text = DisStyle.GetQualityName(quality, hero.quality);
			skillTxt.text = string.Format(framwork.cc.C.c("{0}个"), hero.quality);
			upTxt.text = string.Format(framwork.cc.C.c("{0}项属性"), hero.quality);
			money.ShowVaule(hero.cost, hero.currency);

			icon.ShowData(hero);
			icon.SetActive(true);
			money.SetActive(true);
			bg.gameObject.SetActive(true);
			btn.SetActive(true);
		}

		public void Close()
		{
			SetActive(false);
			icon.SetActive(false);
			money.SetActive(false);
			bg.gameObject.SetActive(false);
			btn.SetActive(false);
			// Also clears the icon's loaded resource when the row is closed.
			icon.ClearRes();
		}

		void ClickHire()
		{
			hireFunc(pubid);
		}
	}

	/// <summary>
	/// One selectable skill-book row. A click on the row or on its icon reports this row to the
	/// owner through selectItem.
	/// </summary>
	public class SkillItemUI : UIItem
	{
		Action<SkillItemUI> selectItem;

		Icon icon;
		MoneyLabel money;
        
		public UpdateItem updateItem;

		Text txt0, txt1, txt2;
		Transform txtT;
		public SkillItemUI(Transform transformV,Transform iconT, Transform txtT, Transform moneyT, Transform faceGroup, Action<SkillItemUI> action)
			:base(transformV)
		{
			selectItem = action;
			icon = new Icon(iconT,100,100,null, faceGroup);
			money = new MoneyLabel(moneyT, txtT.Find("moneyTxt"));
			icon.OnClick = ClickIcon;
			txt0 =txtT.Find("txt0").GetComponent<Text>();
			txt1 = txtT.Find("txt1").GetComponent<Text>();
			txt2 = txtT.Find("txt2").GetComponent<Text>();
			this.txtT = txtT;
			UseClick();
		}

		/// <summary>
		/// Stores the item so the owner can read it after a selection, then fills the name, level
		/// requirement, count requirement and fee.
		/// </summary>
		public void Show(UpdateItem updateItem, CaptainInfo currCaptain)
		{
			this.updateItem = updateItem;
			SetActive(true);
			icon.SetActive(true);
			txtT.gameObject.SetActive(true);
			icon.ShowData(updateItem);
			int level= updateItem.data.require_level;
			txt0.text = framework.utils.ProtobufUtils.GetName(updateItem, true);
			// Green when the captain's level meets require_level, red otherwise.
			txt1.text = framework.utils.Style.SetColor(level.ToString(), currCaptain.level >= level ? "#00FF00" : "#FF0000");
			// Shows held count against require_kungfu. For example, 2/5 is red and 5/5 is green.
			txt2.text = framework.utils.Style.SetColor(updateItem.count + "/" + updateItem.data.require_kungfu, updateItem.count >= updateItem.data.require_kungfu ? "#00FF00" : "#FF0000");
			money.ShowMoney(updateItem.data.fee);
		}

		protected override void OnClickHandler()
		{
			selectItem(this);
		}

		void ClickIcon(Icon obj)
		{
			selectItem(this);
		}

		public void Close()
		{
			icon.SetActive(false);
			txtT.gameObject.SetActive(false);
			SetActive(false);
			money.SetActive(false);
		}
	}
}
