/*
 * Single shared detail panel for a ship, opened when a ship face is clicked. Init builds the
 * prefab under the UI canvas the first time and caches it. ShowData fills in the name, power,
 * life, captain and up to six captain skills, works out a height from the number of rows shown,
 * and places the panel beside the clicked bounds. UpdateLife refreshes the life row while the
 * panel is visible. Dispose clears the cached instance so the next Init builds a new panel.
 */
using fight.model;
using framework;
using framwork.cc;
using managers;
using messages.down;
using static protobufdata.Param;
using System;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using utils;
 
namespace fight.view
{
	//船只详情
    public class FightShipTips:UIItem
    {
		private static FightShipTips instance;

        public ShipDetail data;
        Text nameTxt;
        Text powerTxt;
        List<Transform> skillList;
        /// <summary>
        /// Height in UI units set by ShowData and used by SetPos to lift the panel.
        /// </summary>
        int height;

		//初始化
		private FightShipTips(Transform transformV) : base(transformV)
        {
            this.transform.SetParent(Core.uiCanvas.gameObject.transform);
            
            this.nameTxt = GetChild<Text>("t0");
            this.powerTxt = GetChild<Text>("t0/txt");
            Button closeBtn = this.GetChild<Button>("t0/closeBtn");
            closeBtn.onClick.AddListener(this.ClickClose);


            // There are exactly six skill rows, skill0 to skill5, so a captain with more skills
            // shows only the first six.
            int total = 6;
            skillList = new List<Transform>(total);
            for ( int i=0;i<total;i++)
            {
                skillList.Add(this.Find("skill" + i));
            }

            rect.localScale = new Vector3(1f, 1f, 1f);

            SetActive(false);
        }

        public static FightShipTips Init()
        {
            if (instance == null)
            {
                GameObject prefab = Proxies.res.Load("Prefabs/other/tips/shipTips") as GameObject;
                instance = new FightShipTips(GameObject.Instantiate(prefab).transform);
            }

            return instance;
        }

        void ClickClose()
        {
            SetActive(false);
        }

        /**
         * 展示数据
         */

        public void ShowData(ShipDetail ship, Bounds bounds )
        {
            this.data = ship;

            this.nameTxt.text = DisStyle.GetQualityName(data.data.name, data.data.quality);
            this.powerTxt.text = data.power.ToString();
            
            this.ShowElementTxt(this.Find("life"), C.c("耐久:"), data.life + "/" + data.lifemax);
            string captainName;
            if (data.captainDetail == null)
            {
                captainName = C.c("无");
            }
            else
            {
                captainName = DisStyle.GetQualityName(framework.utils.ProtobufUtils.GetName(data.captainDetail, true), data.captainDetail.quality);
            }

            this.ShowElementTxt(this.Find("captain"), C.c("船长:"), captainName);
            
            //技能
            int length = 0;

            List<int> kungfu;
            if (data.captainDetail != null)
            {
                // Takes the range from 0 to Count of the captain's kungfulist. With no captain the
                // list is empty and every skill row is hidden.
                kungfu = ObjectUtils.GetRangeList(data.captainDetail.kungfulist, 0, data.captainDetail.kungfulist.Count);
            }
            else
            {
                kungfu = new List<int>();
            }

            for ( int i=0;i<this.skillList.Count;i++)
            {
                Transform skill = this.skillList[i];

                if (kungfu.Count > i)
                {
                    Kungfu skillData = managers.data.SkillData.GetSkill(kungfu[i]);
                    this.ShowElementTxt(skill, C.c("技能") + (i + 1) + ":", DisStyle.GetQualityName(skillData.name, skillData.quality));
                    // length counts the visible skill rows; with two skills the height becomes 24
                    // + (3 + 2) * 42 = 234.
                    ++length;
                }
                else
                {
                    skill.gameObject.SetActive(false);
                }
            }

            //“船只等级” 和 “技能” 数量 + “技能” + “船长” + “耐久”
            this.height = 24 + (3 + length) * 42;

            gameObject.SetActive(true);
            // Placed after height is computed, because SetPos reads it.
            this.SetPos(bounds);
        }
        

        //设置位置
        void SetPos(Bounds bounds )
        {
            // The panel is moved to the bounds centre in world space, and then its anchored z is
            // set to 0.
            this.transform.position = new Vector3(bounds.center.x, bounds.center.y, 0);

            this.rect.anchoredPosition3D = new Vector3(rect.anchoredPosition3D.x, rect.anchoredPosition3D.y, 0);

            // Bounds size is scaled by 100 into UI units. The panel goes right of the ship unless
            // its right side would come within 20 of half the camera width; then it goes left.
            // Example: x 300, bounds width 200, panel width 250, camera 1280 wide: 300 + 100 + 250
            // = 650 is over 620, so x becomes 300 - 100 - 125 = 75.
            Vector3 barBounds = bounds.size * 100;
            Vector2 v2 = rect.anchoredPosition;
            float screenWidth = Core.uiCamera.pixelWidth / 2f;
            if (v2.x + barBounds.x / 2f + this.rect.sizeDelta.x > screenWidth - 20f)
            {
                v2.x = v2.x - barBounds.x / 2 - this.rect.sizeDelta.x / 2;
            }
            else
            {
                v2.x = v2.x + barBounds.x / 2 + this.rect.sizeDelta.x / 2;
            }
            // The panel is then raised by its computed height, so more rows lift it further.
            v2.y = v2.y + this.height;
            rect.localPosition = v2;
        }

        /**
         * 刷新耐久度
         */
        public void UpdateLife()
        {
            // Updates only while visible, and relies on data having been set by an earlier
            // ShowData.
            if (gameObject.activeSelf)
            {
                this.ShowElementTxt(this.Find("life"), C.c("耐久:"), data.life + "/" + data.lifemax);
            }
        }



        /**
			 * 显示某段文字
			 */
        protected void ShowElementTxt(Transform mc, string title, string content)
        {
            // A null title leaves the row's own label as it is; the txt child's content is always
            // written and the row is activated.
            if (title != null)
            {
                mc.GetComponent<Text>().text = title;
            }
            mc.Find("txt").GetComponent<Text>().text = content;
            mc.gameObject.SetActive(true);
        }
		public void Dispose()
		{
			// Clearing the static instance lets a later Init create a fresh panel once this one is
			// destroyed.
			FightShipTips.instance = null;
            GameObject.Destroy(this.gameObject);
		}
    }
}
