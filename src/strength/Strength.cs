/*
 * Hosts the strengthen screen with two tabs. Tab 0 shows the StrengthEquip view and closes the
 * fuse view, and tab 1 does the reverse. Going live selects tab 0 and refreshes the equipment
 * materials. When the equipment view asks for an item, ShowChoose opens ChooseEquip and routes the
 * picked item back into the equipment view.
 */
using framework;
using framework.gui;
using framework.service;
using framework.utils;
using strength.model;
using strength.ui;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using com.jallevia.events;
using managers;
using managers.constant;
using managers.data;
using framwork.cc;

namespace strength
{
    public class Strength : Panel
    {
        private TabGroup tab;
        private StrengthEquip equip;
        private FuseUI fuse;

        public Strength()
        {
        }

        public static void Show()
        {
            InitPanel<Strength>("strength", MonoWapper.LayerDistance.Lv1);
        }
        
		protected override void InitFace()
		{
            SetTitle(C.c("强化"));
            equip = new StrengthEquip(Find("equip"), ShowChoose);
            fuse = new FuseUI(Find("fuse"));
            tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxtG"));

            string[] tabNames = {
                C.c("强化"),
                C.c("融合")
            };
            tab.SetData(tabNames, 0, 0);

            SetVisible(true, false);
        }

		protected override void OnLive ()
		{
			tab.Select(0, true);
			equip.RefreshMaterial();
		}

		private void SelectTab(int index)
		{
			// Any other index falls through and leaves both views unchanged.
			switch (index)
			{
				case 0:
					equip.Show();
					fuse.Close();
					break;
				case 1:
					fuse.Show();
					equip.Close();
					break;
			}
		}

		private void ShowChoose()
		{
			// ChooseEquip.Show sets the callback before ShowChoose selects a tab, so the callback
			// is in place before any icon can be clicked.
			ChooseEquip ce = ChooseEquip.Show(ChooseItem);
			ce.ShowChoose();
		}

		private void ChooseItem(UpdateItem obj)
		{
			equip.ChooseItem(obj);
		}
	}
}
