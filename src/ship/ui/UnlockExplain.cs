/*
 * Pops up a panel that names the cities linked to one goods id. Show opens the panel at layer Lv10
 * and stores goodsid. When the panel goes live, ShowCity scans the city table for entries whose
 * goods field matches and fills up to three background-and-label slots with the matching city
 * names. Any other match count shows a notice instead, and the OK button closes the panel.
 */
using System.Collections.Generic;
using framework.gui;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;

namespace ship.ui
{
    public class UnlockExplain : Panel
    {
        private Button btn;

        private int goodsid;

        public UnlockExplain()
        {
        }

        public static void Show(int goodsid)
        {
            var pl = InitPanel<UnlockExplain>("UnlockExplain", MonoWapper.LayerDistance.Lv10);
            // OnLive reads this field through ShowCity, so it has to be set before the panel goes
            // live.
            pl.goodsid = goodsid;
            Debug.LogWarning(goodsid);
        }

        private Transform bg1;
        private Text text1;
        private Transform bg2;
        private Text text2;
        private Transform bg3;
        private Text text3;

        protected override void InitFace()
        {
            btn = GetChild<Button>("btn");
            btn.onClick.AddListener(ClickOk);
            bg1 = Find("bg1");
            bg2 = Find("bg2");
            bg3 = Find("bg3");
            text1 = GetChild<Text>("text1");
            text2 = GetChild<Text>("text2");
            text3 = GetChild<Text>("text3");
            SetVisible(true, false);
        }

        protected override void OnLive()
        {
            ShowCity();
        }

        private void ShowCity()
        {
            var cl = managers.data.CityData.yyGcity;
            var tl = new List<int>();
            Debug.LogWarning(goodsid);
            // Collects matching city ids in table order; for example, if two cities list this
            // goods, tl holds two ids and case 2 applies.
            foreach (YuanyangGcity c in cl)
            {
                if (c.goods == goodsid)
                {
                    tl.Add(c.id);
                }
            }

            // Each case shows the first tl.Count slots and clears the text of the rest, so names
            // left from an earlier goods id do not linger.
            switch (tl.Count)
            {
                case 1:
                    bg1.gameObject.SetActive(true);
                    bg2.gameObject.SetActive(false);
                    bg3.gameObject.SetActive(false);
                    text1.text = managers.data.CityData.GetCityById(tl[0]).name;
                    text2.text = null;
                    text3.text = null;
                    break;
                case 2:
                    bg1.gameObject.SetActive(true);
                    bg2.gameObject.SetActive(true);
                    bg3.gameObject.SetActive(false);
                    text1.text = managers.data.CityData.GetCityById(tl[0]).name;
                    text2.text = managers.data.CityData.GetCityById(tl[1]).name;
                    text3.text = null;
                    break;
                case 3:
                    bg1.gameObject.SetActive(true);
                    bg2.gameObject.SetActive(true);
                    bg3.gameObject.SetActive(true);
                    text1.text = managers.data.CityData.GetCityById(tl[0]).name;
                    text2.text = managers.data.CityData.GetCityById(tl[1]).name;
                    text3.text = managers.data.CityData.GetCityById(tl[2]).name;
                    break;
                // Reached both when no city matches and when more than three do; the slots then
                // keep whatever state they already had.
                default:
                    uihandler.Alert.ShowNotice("出错，城市超过3个");
                    break;
            }
        }

        private void ClickOk()
        {
            Close();
        }
    }
}
