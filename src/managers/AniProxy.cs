/*
 * Plays one-shot UI animations: each Show method instantiates a prefab through GetAni under the
 * animation or UI canvas, then fills its child images and texts from language sprites, resource
 * sprites or data tables. Init subscribes to the player's level and VIP change events and to the
 * camp profit end server command, and routes them to the level-up and camp animations. ShowAward
 * turns an AwardVo into two outputs: floating PropItem entries, handed to a PropAni kept in a
 * field, and text lines sent to chat. The Show methods work on their own, without Init; Init only
 * wires the automatic event-driven ones.
 */
using System.Collections.Generic;
using framework;
using framework.mvc;
using framework.utils;
using ani;
using managers.data;
using managers.events;
using managers.vo;
using static protobufdata.Param;
using UnityEngine;
using utils;
using uihandler;
using UnityEngine.UI;

namespace managers {

    public class AniProxy :Model {
        /// <summary>
        /// Null until the first ShowPropAni call creates it; after that the same PropAni is reused
        /// for every later prop animation.
        /// </summary>
        private PropAni ani;

        public AniProxy() {

        }

        /// <summary>
        /// The handlers cast the payloads directly, so they expect a PlayerEvent for the two player
        /// events and a RecvEvent carrying CampProfitEnd for the command.
        /// </summary>
        public void Init() {
            Proxies.player.AddEventListener("LEVEL_CHANGE", LvChanged);
            Proxies.player.AddEventListener(PlayerEvent.VIP_CHANGE, VipChanged);
            conn.AddEventListener(messages.CMD.CampProfitEnd , ResultCampProfitEnd);
        }

        /// <summary>
        /// campid 2 picks the label 西 and any other id picks 北; the label keys the language sprite
        /// put on the img child of the trade-war prefab on the animation canvas.
        /// </summary>
        private void ResultCampProfitEnd(com.jallevia.events.Event e){
            var e1 = e as service.events.RecvEvent;
            var info = e1.param as messages.down.CampProfitEnd;
            string camp = info.campid == 2 ?"西" :"北";
            var obj = GetAni("Prefabs/ani/贸易战", framework.Core.aniCanvas.gameObject.transform);
            var image = obj.transform.Find("img").GetComponent<Image>();
            image.sprite = Proxies.lang.GetSprite("0", camp);
        }

        private void VipChanged(com.jallevia.events.Event e) {
            // Passes the previous and current VIP level from the event to the shared level-up
            // display.
            PlayerEvent pe = e as PlayerEvent;
            ShowVipUp(pe.lastLv, pe.currLv);
        }

        private void LvChanged(com.jallevia.events.Event e) {
            // Passes the previous and current level from the event to the shared level-up display.
            PlayerEvent pe = e as PlayerEvent;
            ShowLvUp(pe.lastLv, pe.currLv);
        }

        /// <summary>
        /// The four Show*Up methods differ only in the banner key they pass to ShowUp, which picks
        /// the sprite on the img child.
        /// </summary>
        public void ShowLvUp(int lastLv, int currLv) {
            ShowUp(lastLv, currLv, "贸易升级");
        }

        public void ShowSkillUp(int lastLv, int currLv) {
            ShowUp(lastLv, currLv, "技能升级");
        }

        public void ShowVipUp(int lastLv, int currLv) {
            ShowUp(lastLv, currLv, "VIP升级");
        }

        public void ShowDareUp(int lastLv, int currLv) {
            ShowUp(lastLv, currLv, "排名提升");
        }

        /// <summary>
        /// Creates the combo prefab on the animation canvas and gives it, with the ingredient list
        /// and result, to a fresh ComboAni.
        /// </summary>
        public  void ShowCombo1(List<Item> list, Item result) {
            var obj = GetAni("Prefabs/ani/合成动画1" ,framework.Core.aniCanvas.gameObject.transform);
            new ComboAni().ShowCombo1(obj, list, result);
        }

        public  void ShowCombo2(List<Item> list, Item result) {
            var obj = GetAni("Prefabs/ani/合成动画2", framework.Core.aniCanvas.gameObject.transform);
            new ComboAni().ShowCombo1(obj, list, result);
        }

        /// <summary>
        /// The city name looked up by id keys the language sprite on cityTxt; SetNativeSize then
        /// resizes the image to that sprite's native size. The id must exist in CityData, because
        /// its result is used directly.
        /// </summary>
        public void ShowOpenCity(int cityid) {
            var obj = GetAni("Prefabs/ani/开拓城市", framework.Core.aniCanvas.gameObject.transform);
            var textImg = obj.GetChild<Image>("cityTxt");
            textImg.sprite = Proxies.lang.GetSprite("1", CityData.GetCityById(cityid).name);
            textImg.SetNativeSize();
        }

        /// <summary>
        /// Zero means no goods were unlocked, and an id unknown to GoodsData is ignored, so no
        /// prefab is created in either case.
        /// </summary>
        public  void ShowUnlockGoods(int newGoods) {
            if (newGoods == 0) {
                return;
            }
            var res = GoodsData.GetGoodsById(newGoods);
            if (res == null) {
                return;
            }
            // Unlike the level animations, this one is parented to the UI canvas; the icon child
            // shows the goods' resource sprite.
            var obj = GetAni("Prefabs/ani/配方解锁", framework.Core.uiCanvas.gameObject.transform);
            var tform = obj.transform.Find("icon").transform;
            var image = tform.GetComponent<Image>();
            image.sprite = Proxies.res.GetRes(res.resid);
        }

        /// <summary>
        /// ItemData.GetItem's result is used directly, so itemsn must name an existing item.
        /// </summary>
        public  void ShowJewellery(int itemsn) {
            var obj = GetAni("Prefabs/ani/珠宝合成", framework.Core.uiCanvas.gameObject.transform);
            var tform = obj.transform.Find("icon").transform;
            var image = tform.GetComponent<Image>();
            image.sprite = Proxies.res.GetRes(ItemData.GetItem(itemsn).resid);
        }

        /// <summary>
        /// Takes the first badge formula whose product equals itemsn and uses its id in the sprite
        /// name. For example, a match with id 5 loads 爵位图标_5. With no match, id stays 0 and 爵位图标_0
        /// is requested.
        /// </summary>
        public void ShowBadge(int itemsn) {
            UnityEngine.Debug.Log("解锁纹章" + itemsn);
            var obj = GetAni("Prefabs/ani/解锁纹章", framework.Core.uiCanvas.gameObject.transform);
            int id = 0;
            foreach (var item in YuanyangData.formulaBadge) {
                if (item.product == itemsn) {
                    id = item.id;
                    break;
                }
            }
            obj.GetChild<Image>("body").sprite = Proxies.res.LoadSprite("ui/爵位图标", "爵位图标_" + id);
        }

        /// <summary>
        /// The badge sprite name is t followed by rid, so rid 3 loads t3. A rank of 0 leaves
        /// rankTxt blank instead of printing 0.
        /// </summary>
        public void ShowRankUP(int rid, int rank) {
            var obj = GetAni("Prefabs/ani/段位升级", framework.Core.uiCanvas.gameObject.transform);
            obj.GetChild<Image>("body").sprite = Proxies.res.LoadSprite("ui/天梯徽章", "t" + rid);
            obj.transform.GetChild<Text>("rankTxt").text = rank == 0 ? string.Empty : rank.ToString();
        }

        public void ShowUpCapacity(string bodyResid) {
            var obj = GetAni("Prefabs/ani/升阶成功", framework.Core.uiCanvas.gameObject.transform);
            obj.GetChild<Image>("body").sprite = Proxies.res.GetRes(bodyResid);
        }
        /// <summary>
        /// The same titleid keys both the name sprite title&lt;id&gt; from the language proxy and
        /// the icon 爵位图标_&lt;id&gt; from resources.
        /// </summary>
        public void ShowTitle(int titleid) {
            var obj = GetAni("Prefabs/ani/爵位升阶", framework.Core.uiCanvas.gameObject.transform);
            obj.GetChild<Image>("name").sprite = Proxies.lang.GetSprite("0", "title" + titleid);
            obj.GetChild<Image>("body").sprite = Proxies.res.LoadSprite("ui/爵位图标", "爵位图标_" + titleid);
        }


        /// <summary>
        /// Only instantiates the prefab; nothing on it is customised.
        /// </summary>
        public void ShowXunbaoRareAni() {
             var obj = GetAni("Prefabs/ani/全服秘宝寻宝", framework.Core.aniCanvas.gameObject.transform);
        }

        /// <summary>
        /// Keeps the first num children of the ani node and destroys the rest. With 5 children and
        /// num 3, children 3 to 5 (indexes 2 to 4) go; num 0 or less removes all of them.
        /// Object.Destroy is deferred to the end of the frame, so childCount and the GetChild
        /// indexes stay stable inside the loop.
        /// </summary>
        public void ShowComboDepotChange(int num) {
            var obj = GetAni("Prefabs/ani/合成仓库改变", framework.Core.aniCanvas.gameObject.transform);
            var trans = obj.transform.Find("ani");
            int count = trans.childCount;
            for (int i = 0; i < count; i++) {
                Transform t = trans.GetChild(i);
                if (num <= i) {
                    Object.Destroy(t.gameObject);
                }
            }
        }

        /// <summary>
        /// txt0 shows the previous level and txt1 the current one. A lastLv of -1 blanks txt0, so
        /// (-1, 5) shows only 5. The path argument picks the banner sprite from language set 2.
        /// </summary>
        private void ShowUp(int lastLv, int currLv, string path) {
            var obj = GetAni("Prefabs/ani/贸易升级", framework.Core.aniCanvas.gameObject.transform);
            var tt = obj.transform.Find("content/txt0").GetComponent<TMPro.TextMeshProUGUI>();
            tt.text = lastLv == -1 ? string.Empty : lastLv.ToString();
            tt = obj.transform.Find("content/txt1").GetComponent<TMPro.TextMeshProUGUI>();
            tt.text = currLv.ToString();
            var img = obj.transform.Find("img").GetComponent<Image>();
            img.sprite = Proxies.lang.GetSprite("2", path);
        }

        public void ShowWin() {
            GetAni("Prefabs/ani/战斗胜利", framework.Core.aniCanvas.gameObject.transform);


        }

        public void ShowLose() {
            GetAni("Prefabs/ani/战斗失败", framework.Core.aniCanvas.gameObject.transform);

        }

        public void ShowStrengthen(int ending) {
            string s;
            // An ending of 1 plays the success prefab; any other value plays the failure prefab.
            if (ending == 1) {
                s = "Prefabs/ani/强化成功";
            } else {
                s = "Prefabs/ani/强化失败";
            }
            GetAni(s, framework.Core.aniCanvas.gameObject.transform);
        }

        /// <summary>
        /// Qualities below 3 show nothing.
        /// </summary>
        public void ShowCaptainQualityAni(int q, int capacity = 0) {
            if (q < 3) {
                return;
            }
            var obj = GetAni("Prefabs/ani/星级提升", framework.Core.aniCanvas.gameObject.transform);
            var img = obj.transform.Find("name").GetComponent<Image>();
            // A capacity of 3 replaces the star-count name with the legendary captain sprite;
            // otherwise the key is q followed by 星船长, e.g. 4星船长.
            if (capacity == 3) {
                img.sprite = Proxies.lang.GetSprite("0", "传奇船长");
            } else {
                img.sprite = Proxies.lang.GetSprite("0", q + "星船长");
            }
            var xx = obj.transform.Find("xx");
            // Expects children named Image_1 to Image_n under xx. Those numbered above q are
            // hidden, so q 4 hides Image_5 onward. xx is then moved to the local position of the
            // XX_<q> marker.
            for (int i = 0; i < xx.childCount; i++) {
                int idx = i + 1;
                var im = xx.Find("Image_" + idx);
                if (idx > q) {
                    im.gameObject.SetActive(false);
                }
            }
            Vector3 v3 = obj.transform.Find("XX_" + q).localPosition;
            xx.transform.localPosition = v3;
        }
        /// <summary>
        /// Each currency gain adds a floating PropItem and a chat line. A loss adds only a chat
        /// line with the absolute amount, so shell -30 yields the chat text for losing 30 and no
        /// floating entry. PropAniType groups entries: Type2 for tongbao and feiqian, Type1 for the
        /// other currencies, Type3 for ship stats, Type4 for items, permits and captains.
        /// </summary>
        public void ShowAward(AwardVo award) {
            var list = new List<PropItem>();
            PropItem item;
            var strList = new List<string>();
            var format = "";

            if (award.tongbao > 0) {
                item = new PropItem();
                item.type = PropAniType.Type2;
                item.intro = string.Format(framwork.cc.C.c("获得{0}金币"), award.tongbao);
                list.Add(item);
                strList.Add(item.intro);
            } else if (award.tongbao < 0) {
                format = string.Format(framwork.cc.C.c("失去{0}金币"), System.Math.Abs(award.tongbao));
                strList.Add(format);
            }

            if (award.feiqian > 0) {
                item = new PropItem();
                item.type = PropAniType.Type2;
                item.intro = string.Format(framwork.cc.C.c("获得{0}金币"), award.feiqian);
                list.Add(item);
                strList.Add(item.intro);
            } else if (award.feiqian < 0) {
                format = string.Format(framwork.cc.C.c("失去{0}金币"), System.Math.Abs(award.feiqian));
                strList.Add(format);
            }

            if (award.shell > 0) {
                item = new PropItem();
                item.type = PropAniType.Type1;
                item.intro = string.Format(framwork.cc.C.c("获得{0}贝壳"), award.shell);
                list.Add(item);
                strList.Add(item.intro);
            } else if (award.shell < 0) {
                format = string.Format(framwork.cc.C.c("失去{0}贝壳"), System.Math.Abs(award.shell));
                strList.Add(format);
            }

            if (award.pearl > 0) {
                item = new PropItem();
                item.type = PropAniType.Type1;
                item.intro = string.Format(framwork.cc.C.c("获得{0}珍珠"), award.pearl);
                list.Add(item);
                strList.Add(item.intro);
            } else if (award.pearl < 0) {
                format = string.Format(framwork.cc.C.c("失去{0}珍珠"), System.Math.Abs(award.pearl));
                strList.Add(format);
            }

            if (award.starfish > 0) {
                item = new PropItem();
                item.type = PropAniType.Type1;
                item.intro = string.Format(framwork.cc.C.c("获得{0}海星"), award.starfish);
                list.Add(item);
                strList.Add(item.intro);
            } else if (award.starfish < 0) {
                format = string.Format(framwork.cc.C.c("失去{0}海星"), System.Math.Abs(award.starfish));
                strList.Add(format);
            }

            if (award.money > 0) {
                item = new PropItem();
                item.type = PropAniType.Type1;
                item.intro = string.Format(framwork.cc.C.c("获得{0}银币"), award.money);
                list.Add(item);
                strList.Add(item.intro);
            } else if (award.money < 0) {
                format = string.Format(framwork.cc.C.c("失去{0}银币"), System.Math.Abs(award.money));
                strList.Add(format);
            }

            if (award.glory > 0) {
                item = new PropItem();
                item.type = PropAniType.Type1;
                item.intro = string.Format(framwork.cc.C.c("获得{0}荣耀"), award.glory);
                list.Add(item);
                strList.Add(item.intro);
            } else if (award.glory < 0) {
                format = string.Format(framwork.cc.C.c("失去{0}荣耀"), System.Math.Abs(award.glory));
                strList.Add(format);
            }

            if (award.wuzi > 0) {
                item = new PropItem();
                item.type = PropAniType.Type1;
                item.intro = string.Format(framwork.cc.C.c("获得{0}物资"), award.wuzi);
                list.Add(item);
                strList.Add(item.intro);
            }

            if (award.honor > 0) {
                format = string.Format(framwork.cc.C.c("获得{0}贸易经验"), award.honor);
                strList.Add(format);
            }

            if (award.snum > 0) {
                item = new PropItem();
                item.type = PropAniType.Type4;
                item.intro = string.Format(framwork.cc.C.c("获得贸易许可证×{0}"), award.snum);
                list.Add(item);
                strList.Add(item.intro);
            }

            if (award.fbnum > 0) {
                item = new PropItem();
                item.type = PropAniType.Type4;
                item.intro = string.Format(framwork.cc.C.c("获得副本罗盘×{0}"), award.fbnum);
                list.Add(item);
            }

            if (award.vipExp > 0) {
                item = new PropItem();
                item.type = PropAniType.Type4;
                item.intro = string.Format(framwork.cc.C.c("获得VIP积分×{0}"), award.vipExp);
                list.Add(item);
            }

            // Every item change is reported to chat, but only gained items get a floating entry
            // and are collected for ShowFeiItem. ShowFeiItem is called whenever updateItems is
            // present, even if every entry was a loss.
            if (award.updateItems != null) {
                var fei = new List<Item>();
                foreach (var vo in award.updateItems) {
                    string str = vo.isLost ? framwork.cc.C.c("失去{0}") : framwork.cc.C.c("获得{0}");
                    format = string.Format(str,DisStyle.GetQualityName(vo.item.GetName(false), vo.item.data.quality)+ "×" + vo.num);
                    strList.Add(format);
                    if (!vo.isLost) { 
                        item = new PropItem();
                        item.type = PropAniType.Type4;
                        item.intro = format;
                        list.Add(item);
                        fei.Add(vo.item.data);
                    }
                }
                ShowFeiItem(fei);
               
            }

            // Ship experience goes only to chat. The four stat increases also get floating Type3
            // entries. Zero or negative values add nothing.
            if (award.updateShip != null) {
                if (award.updateShip.addExp > 0) {
                    format = string.Format(framwork.cc.C.c("获得{0}船只经验"), award.updateShip.addExp);
                    strList.Add(format);
                }

                if (award.updateShip.addLife > 0) {
                    item = new PropItem();
                    item.type = PropAniType.Type3;
                    item.intro = string.Format(framwork.cc.C.c("耐久+{0}"), award.updateShip.addLife);
                    list.Add(item);
                    strList.Add(item.intro);
                }

                if (award.updateShip.addAck > 0) {
                    item = new PropItem();
                    item.type = PropAniType.Type3;
                    item.intro = string.Format(framwork.cc.C.c("攻击+{0}"), award.updateShip.addAck);
                    list.Add(item);
                    strList.Add(item.intro);
                }

                if (award.updateShip.addDef > 0) {
                    item = new PropItem();
                    item.type = PropAniType.Type3;
                    item.intro = string.Format(framwork.cc.C.c("防御+{0}"), award.updateShip.addDef);
                    list.Add(item);
                    strList.Add(item.intro);
                }

                if (award.updateShip.addAspd > 0) {
                    item = new PropItem();
                    item.type = PropAniType.Type3;
                    item.intro = string.Format(framwork.cc.C.c("射速+{0}"), award.updateShip.addAspd);
                    list.Add(item);
                    strList.Add(item.intro);
                }
            }

            // A Demote state produces no message. Captains with capacity 1 show their
            // quality-coloured plain name, others GetName(true).
            if (award.captain != null && award.captain.state != AwardCaptainVO.AwardCaptainState.Demote) { //任命与俘获船长提示
                string name;
                if (award.captain.info.capacity == 1) {
                    name = uihandler.DisStyle.GetQualityName(award.captain.info.name,award.captain.info.quality);
                } else {
                    name = award.captain.info.GetName(true);
                }

                if (award.captain.state == AwardCaptainVO.AwardCaptainState.Add) {
                    format = string.Format(framwork.cc.C.c("获得{0}"), name);
                } else if (award.captain.state == AwardCaptainVO.AwardCaptainState.Remove) {
                    format = string.Format(framwork.cc.C.c("失去{0}"), name);
                } else {
                    var uStr = Proxies.captain.GetUpStr(award.captain.info.upgradeDetail[0]);
                    format = string.Format(framwork.cc.C.c("{0}激发属性 {1}"), name, uStr);
                }

                item = new PropItem();
                item.type = PropAniType.Type4;
                item.intro = format;
                list.Add(item);
                strList.Add(format);
            }
            // The floating animation runs only when at least one entry was added, but the chat
            // notice is sent every time, even with an empty list.
            if (list.Count > 0) {
                Proxies.ani.ShowPropAni(list);
            }

            Proxies.notice.NoticeToChat(strList);
        }

        public  void ShowMoneyAni(long profit) {
            new MoneyAni(profit);
        }

        /// <summary>
        /// Both overloads create the PropAni on first use; the single-item overload wraps its item
        /// in a one-element list.
        /// </summary>
        public  void ShowPropAni(List<PropItem> list) {
            if (ani == null) {
                ani = new PropAni();
            }
            ani.ShowAni(list);
        }

        public  void ShowPropAni(PropItem item) {
            if (ani == null) {
                ani = new PropAni();
            }
            var tmp = new List<PropItem>(1);
            tmp.Add(item);
            ani.ShowAni(tmp);
        }

        /// <summary>
        /// Loads the prefab by resource path and instantiates it, under parant when one is given.
        /// Direct children with a SpriteRenderer get sortingOrder 6; grandchildren are not changed.
        /// The root is then reset to local origin and unit scale relative to its parent.
        /// </summary>
        public GameObject GetAni(string path, Transform parant = null) {
            GameObject obj;

            if (parant == null) {
                obj = Object.Instantiate(Proxies.res.Load(path)) as GameObject;
            } else {
                obj = Object.Instantiate(Proxies.res.Load(path),parant) as GameObject;
            }
            int n = obj.transform.childCount;
            for (int i = 0; i < n; i++) {
                var tt = obj.transform.GetChild(i);

                SpriteRenderer sr =tt.GetComponent<SpriteRenderer>();
                if (sr != null) {
                    sr.sortingOrder = 6;
                }
            }

            obj.transform.localPosition = new Vector3(0, 0, 0);
            obj.transform.localScale = new Vector3(1, 1, 1);

            return obj;
        }

        

        public  void ShowFeiItem(List<Item> items) {
            new FeiAni(items);
        }
    }
	
}
