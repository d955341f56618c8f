using managers.data;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace road.view
{
    /// <summary>
    /// Sea-route panel: the route's name and its two ports, a bar on which a marker shows how far
    /// the player's ship has sailed, and the world-boss panel, hidden until the first boss update.
    /// </summary>
    public class RoadUI : UIItem
    {
        private Text nameTxt;
        private Text startTxt;
        private Text endTxt;
        /// <summary>
        /// The bar's width stands for the whole route; the marker is placed along it from the left.
        /// </summary>
        private RectTransform bar;
        private RectTransform ship;
        private RoadBossUI bossUI;
        private protobufdata.Param.Road road;

        public RoadUI(Transform transformV) : base(transformV)
        {
            nameTxt = GetChild<Text>("nameTxt");
            startTxt = GetChild<Text>("startTxt");
            endTxt = GetChild<Text>("endTxt");
            bar = GetChild<RectTransform>("bar");
            ship = GetChild<RectTransform>("bar/ship");
            bossUI = new RoadBossUI(Find("boss"));
            bossUI.SetActive(false);
        }

        public void SetRoad(protobufdata.Param.Road road)
        {
            this.road = road;
            nameTxt.text = road.name;
            startTxt.text = CityData.GetCityById(road.startid).name;
            endTxt.text = CityData.GetCityById(road.endid).name;
        }

        /// <summary>
        /// x is the ship's position in world units and the road length is in hundredths, so x 250
        /// on a route of length 50000 puts the marker at half of the bar. dir 1 sails towards the
        /// end port and -1 back towards the start; the marker faces that way.
        /// </summary>
        public void SetPos(float x, int dir)
        {
            float p = Mathf.Clamp01(x * 100f / road.length);
            ship.anchoredPosition = new Vector2(bar.sizeDelta.x * p, ship.anchoredPosition.y);
            ship.localScale = new Vector3(dir, 1, 1);
        }

        public void UpdateBoss(ActBossUpdate data)
        {
            bossUI.Update(data);
        }
    }
}
