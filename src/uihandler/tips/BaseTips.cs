/*
 * Shows a floating tooltip for goods, items, skills or any other object, plus an optional side
 * panel listing an equipment set's parts and bonuses. ShowData picks a content view by the data's
 * type and copies its name, icon and quality frame into the header. It then decides whether the
 * set panel applies and positions both panels next to the target rect. Each panel carries a
 * TipsEventBehaviour that calls back here to reposition once layout settles, and to close both
 * panels on any frame with no key held. Only one content view exists at a time; a change of type
 * destroys it and loads another prefab.
 */
using DG.Tweening;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using messages.down;
using static protobufdata.Param;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace uihandler.tips {
    public class BaseTips : UIItem {
        // 图标
        private readonly Image icon;

        // 图标父对象
        private readonly Image iconParent;

        // 名称显示
        protected readonly Text nameTxt;

        // 目标RECT
        private RectTransform tragetRect;

        // 最后显示位置
        private Vector3 finalPos;

        // 当前ICON的资源名,用于控制不反复加载
        private string currResid;

        // 当前Content
        private BaseContent content;

        // 套装UI
        private GameObject Tz;

        // 当前品质
        private int currQ;

        // 套装TIPS是否可见
        private bool isTz;

        public BaseTips(Transform transformV) : base(transformV) {
            // Reparenting must come before InitTaozhuang, which clones the set panel under
            // transform.parent, so both panels become siblings on the animation canvas.
            transform.SetParent(framework.Core.aniCanvas.gameObject.transform);

            // This behaviour's frame countdown drives Refresh, and its input check drives Close,
            // for the tips panel.
            TipsEventBehaviour teb = gameObject.AddComponent<TipsEventBehaviour>();
            teb.OnLayoutDone = OnLayoutDone;

            teb.CloseFunc = Close;
            iconParent = this.GetChild<Image>("icon");
            icon = this.GetChild<Image>("icon/icon");
            iconParent.gameObject.SetActive(false);
            nameTxt = this.GetChild<Text>("icon/nameTxt");

            rect.localScale = new Vector3(1, 1, 1);

            // The set panel is created once here and reused by every later ShowData; it starts
            // hidden like the tips.
            InitTaozhuang();

            SetActive(false);
            Tz.gameObject.SetActive(false);
        }

        // 显示内容,tragetRect 目标RECT
        public virtual void ShowData(object data, RectTransform tragetRect) {
            // The target must be stored before Refresh runs. isTz must also be settled first,
            // because SetPos reads it to show or hide the set panel.
            this.tragetRect = tragetRect;
            ShowContent(data);
            // Only inventory items can belong to a set. A null result from IsTaozhuang, or any
            // other kind of data, clears isTz so the set panel stays hidden.
            if (data is UpdateItem) {
                UpdateItem uItem = data as UpdateItem;

                Taozhuang taozhuang = managers.data.ItemData.IsTaozhuang(uItem.data.id);
                if (taozhuang != null) {
                    isTz = true;
                    ShowTaozhuang(taozhuang, uItem);
                }
                else {
                    isTz = false;
                }
            }
            else {
                isTz = false;
            }
            SetActive(true);

            // Positions immediately with the current sizes. TipsEventBehaviour calls Refresh again
            // four frames after the panel is enabled, once the layout has settled.
            Refresh();
        }

        // 显示组件
        private void ShowContent(object data) {
            // Goods and UpdateItem share the item prefab. The content's ShowContent fills quality,
            // resid and nameStr, which the header reads right after, so it must be called first.
            if (data is Goods || data is UpdateItem) {
                UpdateContent(TipsContentType.itemAndGoods, "Prefabs/other/tips/contentItem");
                content.ShowContent(data);
                ShowQulity(content.quality);
                ShowRes(content.resid);
            }
            else if (data is Kungfu) {
                UpdateContent(TipsContentType.kungfu, "Prefabs/other/tips/contentKungfu");
                content.ShowContent(data);
                ShowQulity(content.quality);
                ShowRes(content.resid);
            }
            else {
                // Any other data is shown as plain text with no icon. ShowRes(null) hides the icon
                // frame, and the quality frame is left as it was.
                UpdateContent(TipsContentType.text, "Prefabs/other/tips/contentText");
                content.ShowContent(data);
                ShowRes(null);
            }
            nameTxt.text = content.nameStr;
        }

        private void InitTaozhuang() {
            // The set panel is cloned under the tips' parent rather than under the tips. Its
            // position is therefore set separately in SetPos, and it gets its own behaviour wired
            // to the same callbacks.
            GameObject go = Proxies.res.Load("Prefabs/other/tips/setTips") as GameObject;
            Tz = GameObject.Instantiate(go, transform.parent.transform);
            TipsEventBehaviour teb = Tz.AddComponent<TipsEventBehaviour>();
            teb.OnLayoutDone = OnLayoutDone;

            teb.CloseFunc = Close;

        }
        private void ShowTaozhuang(Taozhuang taozhuang, UpdateItem item) {
            Text nameTxt = Tz.transform.Find("setNameTxt").GetComponent<Text>();
            Text nameTxt2 = Tz.transform.Find("setTxt").GetComponent<Text>();
            Transform img = Tz.transform.Find("effectGroup");
            Text lockTxt = Tz.transform.Find("introTxt").GetComponent<Text>();
            //已装备的套装部件数量
            int m = 0;

            // Serial numbers of the items on the item's ship; m counts how many of the set's parts
            // appear among them. A null list treats every part as not on the ship.
            List<int> itemSns = managers.Proxies.item.GetItemsByShip(item.shipid);


            nameTxt.text = string.Format(C.c("【{0}】"), taozhuang.name);
            lockTxt.text = DisStyle.GetQualityName(taozhuang.intro, -2);
            //套装部件
            string partNames = string.Empty;
            // Parts found on the ship are named through ProtobufUtils.GetName and counted; the
            // rest use quality style -1. Example: a six-part set with two of its parts on the ship
            // lists all six and gives m = 2.
            for (int i = 0; i < taozhuang.equipment.Count; i++) {
                string s = string.Empty;
                if (itemSns != null) {
                    // 还原名字 加颜色
                    if (itemSns.Contains(taozhuang.equipment[i])) {
                        s = ProtobufUtils.GetName(managers.data.ItemData.GetItem(taozhuang.equipment[i]));
                        m++;
                    }
                    else {
                        s = DisStyle.GetQualityName(managers.data.ItemData.GetItem(taozhuang.equipment[i]).name, -1);
                    }
                }
                else {
                    s = DisStyle.GetQualityName(managers.data.ItemData.GetItem(taozhuang.equipment[i]).name, -1);
                }
                s += "\n";
                partNames += s;
            }
            // Drops the final newline. This needs at least one part, since an empty list gives
            // Substring a length of -1 and it throws.
            partNames = partNames.Substring(0, partNames.Length - 1);
            nameTxt2.text = partNames;

            //套装显示

            Transform imgTemp = img.GetChild(0);
            // Clones the first effect row until there is one row per effect; rows are never
            // removed, so extra rows from a larger earlier set are hidden.
            for (int i = img.childCount; i < taozhuang.effect.Count; i++) {
                GameObject.Instantiate(imgTemp, imgTemp.parent);
            }
            // Visits every row, including rows cloned for an earlier, larger set, so that surplus
            // rows are switched off by the SetActive above before the continue.
            for (int i = 0; i < img.childCount; i++) {
                Text effectTxt = img.GetChild(i).GetComponent<Text>();
                effectTxt.gameObject.SetActive(i < taozhuang.effect.Count);
                if (i >= taozhuang.effect.Count) {
                    continue;
                }
                //效果文本
                string str = string.Empty;
                // x is the number of pieces the bonus needs and is printed as the row header.
                str += string.Format(C.c("【{0}件】\n"), taozhuang.effect[i].x);
                ShipDetail ship = Proxies.ship.GetShip(item.shipid);
                bool goldEquip;
                // goldEquip only matters for type 5 effects, where it chooses GetNumber4 over
                // GetNumber5 once at least six parts are on the ship.
                if (m >= 6) {
                    goldEquip = true;
                }
                else {
                    goldEquip = false;
                }
                str += GetEffectStr(managers.data.ItemData.GetTzEffect(taozhuang.effect[i].effect), ship, goldEquip);
                // Rows whose piece count is reached use style 6, others use style -1. Example:
                // with m = 3, a two-piece row uses 6 and a four-piece row uses -1.
                if (taozhuang.effect[i].x <= m) {
                    effectTxt.text = DisStyle.GetQualityName(str, 6);
                }
                else {
                    effectTxt.text = DisStyle.GetQualityName(str, -1);
                }
            }
        }

        /// <summary>
        /// Builds the bonus text for one effect from its param list; types outside 1 to 8 give an
        /// empty string. The bracketed (+n) amount is added only when the ship is known, computed
        /// from the ship returned by GetShipLv2 or GetShipLv3.
        /// </summary>
        private string GetEffectStr(TaozhuangEffect taozhuangEffect, ShipDetail ship, bool goldEquip) {
            string str = string.Empty;
            switch (taozhuangEffect.type) {
                case 1:
                    for (int i = 0; i < taozhuangEffect.param.Count; i++) {
                        str += string.Format(C.c("{0}+{1} "), GetStr(taozhuangEffect.param[i].name), taozhuangEffect.param[i].value);
                    }
                    break;
                case 2:
                    for (int i = 0; i < taozhuangEffect.param.Count; i++) {
                        str += string.Format(C.c("{0}提升{1}% "), GetStr(taozhuangEffect.param[i].name), taozhuangEffect.param[i].value);
                    }
                    break;
                // Type 3 scales each named stat of the GetShipLv2 ship by the percent value,
                // through GetNumber.
                case 3:
                    for (int i = 0; i < taozhuangEffect.param.Count; i++) {
                        if (ship != null) {
                            str += (string.Format(C.c("船只{0}额外增加{1}% (+{2}{0}) "),
                                GetStr(taozhuangEffect.param[i].name),
                                taozhuangEffect.param[i].value,
                                GetNumber(taozhuangEffect.param[i].name, taozhuangEffect.param[i].value, Proxies.ship.GetShipLv2(ship))));
                        }
                        else {
                            str += (string.Format(C.c("船只{0}额外增加{1}% "),
                                GetStr(taozhuangEffect.param[i].name),
                                taozhuangEffect.param[i].value));
                        }
                    }
                    break;
                // Type 4 uses GetNumber2, which also multiplies by that ship's level.
                case 4:
                    for (int i = 0; i < taozhuangEffect.param.Count; i++) {
                        if (ship != null) {
                            str += (string.Format(C.c("船只每提升1级,当前{0}额外增加{1}% (+{2}{0}) "),
                                GetStr(taozhuangEffect.param[i].name),
                                taozhuangEffect.param[i].value,
                                GetNumber2(taozhuangEffect.param[i].name, taozhuangEffect.param[i].value, Proxies.ship.GetShipLv3(ship))));
                        }
                        else {
                            str += (string.Format(C.c("船只每提升1级,当前{0}额外增加{1}% "),
                                GetStr(taozhuangEffect.param[i].name),
                                taozhuangEffect.param[i].value));
                        }
                    }
                    break;
                // Type 5 prints param[0] as the percent. When goldEquip is true it also reads
                // param[1], so such effects need at least two params.
                case 5:
                    //多少属性+
                    if (ship != null) {
                        if (goldEquip) {
                            str = string.Format(C.c("每有一件橙色或以上装备，耐久、攻击、防御、射速额外增加{0}% (+{1}%)"),
                                taozhuangEffect.param[0].value,
                                GetNumber4(taozhuangEffect.param[0].value, ship, taozhuangEffect.param[1].value));
                        }
                        else {
                            str = string.Format(C.c("每有一件橙色或以上装备，耐久、攻击、防御、射速额外增加{0}% (+{1}%)"),
                                taozhuangEffect.param[0].value,
                                GetNumber5(taozhuangEffect.param[0].value, ship));
                        }

                    }
                    else {
                        str = string.Format(C.c("每有一件橙色或以上装备，耐久、攻击、防御、射速额外增加{0}%"),
                            taozhuangEffect.param[0].value);
                    }

                    break;
                // Type 6 prints only param[1], so it needs at least two params, and param[0] is
                // ignored.
                case 6:
                    str = string.Format(C.c("每件金色装备算为{0}件橙装"),
                        taozhuangEffect.param[1].value);
                    break;
                // Type 7 bases its amount on the quality of the ship's captain, through
                // GetNumber3.
                case 7:
                    for (int i = 0; i < taozhuangEffect.param.Count; i++) {
                        if (ship != null) {
                            str += (string.Format(C.c("额外增加相当于主船长星级{1}%的{0} (+{2}{0}) "),
                                GetStr(taozhuangEffect.param[i].name),
                                taozhuangEffect.param[i].value,
                                GetNumber3(taozhuangEffect.param[i].name, taozhuangEffect.param[i].value, Proxies.ship.GetShipLv2(ship))));
                        }
                        else {
                            str += (string.Format(C.c("额外增加相当于主船长星级{1}%的{0} "),
                                GetStr(taozhuangEffect.param[i].name),
                                taozhuangEffect.param[i].value));
                        }
                    }
                    break;
                // Type 8 computes the amount from the stat named by name, but labels it with
                // name2.
                case 8:
                    for (int i = 0; i < taozhuangEffect.param.Count; i++) {
                        if (ship != null) {
                            str += (string.Format(C.c("额外增加相当于船只{0}{1}%的{2} (+{3}{2})"),
                                GetStr(taozhuangEffect.param[i].name),
                                taozhuangEffect.param[i].value,
                                GetStr(taozhuangEffect.param[i].name2),
                                GetNumber(taozhuangEffect.param[i].name, taozhuangEffect.param[i].value, Proxies.ship.GetShipLv3(ship))));
                        }
                        else {
                            str += (string.Format(C.c("额外增加相当于船只{0}{1}%的{2} "),
                                GetStr(taozhuangEffect.param[i].name),
                                taozhuangEffect.param[i].value,
                                GetStr(taozhuangEffect.param[i].name2)));
                        }
                    }
                    break;
            }
            // Only these four types get the unique-effect suffix.
            if (taozhuangEffect.type == 2 || taozhuangEffect.type == 4 || taozhuangEffect.type == 5 || taozhuangEffect.type == 7) {
                str += C.c("(唯一效果)");
            }
            return str;
        }

        /// <summary>
        /// The gold count is subtracted from the legendary count and the rest is scaled by value;
        /// gold pieces are scaled by value times value2. Here value2 is re-read from ItemData's
        /// effect table rather than taken from the argument, and each part is rounded on its own.
        /// Example: 4 legendary, 1 gold, value 5, value2 2 gives k1 = round(3 × 5) = 15, k2 =
        /// round(1 × 5 × 2) = 10, total 25.
        /// </summary>
        private int GetNumber4(float value, ShipDetail ship, float value2) {
            value2 = managers.data.ItemData.GetTzEffect(136).param[1].value;
            int k1 = Mathf.RoundToInt((Proxies.ship.GetLegendaryEquipNum(ship) - Proxies.ship.GetGoldEquipNum(ship)) * value);
            int k2 = Mathf.RoundToInt(Proxies.ship.GetGoldEquipNum(ship) * value * value2);
            return k1 + k2;
        }

        /// <summary>
        /// Scales the legendary piece count by value and rounds. Example: 3 pieces at 4 gives 12.
        /// </summary>
        private int GetNumber5(float value, ShipDetail ship) {
            return Mathf.RoundToInt(Proxies.ship.GetLegendaryEquipNum(ship) * value);
        }

        /// <summary>
        /// A missing captain gives 0. Otherwise the captain's quality is scaled by value, rounded,
        /// then divided by 100 with integer truncation: quality 5 at value 40 gives 200 / 100 = 2.
        /// The name argument is not read.
        /// </summary>
        private int GetNumber3(string name, float value, ShipDetail ship) {
            CaptainInfo captain = Proxies.captain.GetCaptain(ship.captain);
            if (captain == null) {
                return 0;
            }
            int lv = captain.quality;
            return Mathf.RoundToInt(lv * value) / 100;
        }

        /// <summary>
        /// Like GetNumber but also multiplied by the ship's level before the truncating division by
        /// 100. Example: life 1000, value 2, level 10 gives 20000 / 100 = 200. Unlisted names give
        /// 0.
        /// </summary>
        private int GetNumber2(string name, float value, ShipDetail ship) {
            int result = 0;
            switch (name) {
                case "life":
                    result = Mathf.RoundToInt(ship.life * value * ship.level);
                    break;
                case "attack":
                    result = Mathf.RoundToInt(ship.attack[0] * value * ship.level);
                    break;
                case "defense":
                    result = Mathf.RoundToInt(ship.defense * value * ship.level);
                    break;
                case "a_spd":
                    result = Mathf.RoundToInt(ship.aSpd * value * ship.level);
                    break;
                case "volume":
                    result = Mathf.RoundToInt(ship.volume * value * ship.level);
                    break;
                case "speed":
                    result = Mathf.RoundToInt(ship.speed * value * ship.level);
                    break;
                case "hit":
                    result = Mathf.RoundToInt(ship.hit * value * ship.level);
                    break;
                case "dodge":
                    result = Mathf.RoundToInt(ship.dodge * value * ship.level);
                    break;
                case "accu":
                    result = Mathf.RoundToInt(ship.accu * value * ship.level);
                    break;
            }
            return result / 100;
        }

        /// <summary>
        /// Rounds stat × value, then divides by 100 with integer truncation. Example: life 1234 at
        /// value 5 gives 6170 / 100 = 61. Attack uses attack[0], and any unlisted name, hit_multi
        /// included, gives 0.
        /// </summary>
        private int GetNumber(string name, float value, ShipDetail ship) {
            int result = 0;
            switch (name) {
                case "life":
                    result = Mathf.RoundToInt(ship.life * value);
                    break;
                case "attack":
                    result = Mathf.RoundToInt(ship.attack[0] * value);
                    break;
                case "defense":
                    result = Mathf.RoundToInt(ship.defense * value);
                    break;
                case "a_spd":
                    result = Mathf.RoundToInt(ship.aSpd * value);
                    break;
                case "volume":
                    result = Mathf.RoundToInt(ship.volume * value);
                    break;
                case "speed":
                    result = Mathf.RoundToInt(ship.speed * value);
                    break;
                case "hit":
                    result = Mathf.RoundToInt(ship.hit * value);
                    break;
                case "dodge":
                    result = Mathf.RoundToInt(ship.dodge * value);
                    break;
                case "accu":
                    result = Mathf.RoundToInt(ship.accu * value);
                    break;
            }
            return result / 100;
        }
        /// <summary>
        /// Maps a stat key to its display label; unknown keys give an empty label.
        /// </summary>
        private string GetStr(string name) {
            string str = string.Empty;
            switch (name) {
                case "life":
                    str = C.c("耐久");
                    break;
                case "attack":
                    str = C.c("攻击");
                    break;
                case "defense":
                    str = C.c("防御");
                    break;
                case "a_spd":
                    str = C.c("射速");
                    break;
                case "volume":
                    str = C.c("载重");
                    break;
                case "speed":
                    str = C.c("航速");
                    break;
                case "hit":
                    str = C.c("暴击");
                    break;
                case "hit_multi":
                    str = C.c("暴击伤害");
                    break;
                case "dodge":
                    str = C.c("闪避");
                    break;
                case "accu":
                    str = C.c("命中");
                    break;
            }
            return str;
        }

        // 不同content间切换
        private void UpdateContent(TipsContentType type, string res) {
            // A view of the same type is reused as is, so only ShowContent refreshes it. A
            // different type destroys the old view's GameObject before the new prefab is cloned
            // under the tips.
            bool isSame = content != null && content.type == type;
            if (!isSame) {
                if (content != null) {
                    Object.Destroy(content.gameObject);
                }

                GameObject go = Proxies.res.Load(res) as GameObject;
                Transform cloneTransform = Object.Instantiate(go, transform).transform;
                if (type == TipsContentType.itemAndGoods) {
                    content = new ItemContent(cloneTransform);
                } else if (type == TipsContentType.kungfu) {
                    content = new KungfuContent(cloneTransform);
                } else if (type == TipsContentType.text) {
                    content = new TextContent(cloneTransform, type);
                }
                
                
                // Resets the clone's local position and scale so it sits at the tips' origin
                // whatever the prefab stored.
                content.rect.localPosition = new Vector3(0, 0, 0);
                content.rect.localScale = new Vector3(1, 1, 1);
            }
        }


        // 装备ICON
        private void ShowRes(string resid) {
            // Caches the last resid so repeated shows of the same icon skip the load; a repeated
            // null or empty id also returns here.
            if (currResid == resid) {
                return;
            }

            if (string.IsNullOrEmpty(resid)) {
                iconParent.gameObject.SetActive(false);
            }
            else {
                iconParent.gameObject.SetActive(true);
                // Each new icon is a copy of the loaded sprite made with Object.Instantiate.
                icon.sprite = Object.Instantiate(Proxies.res.GetRes(resid));
            }


            currResid = resid;
        }

        // 设置品质框
        public void ShowQulity(int q) {
            currQ = q;
            string resid;
            // Quality 0 uses a fixed frame name; every other quality is looked up through
            // ResidData.
            if (currQ == 0) {
                resid = "图标品质框_7";
            }
            else {
                resid = managers.data.ResidData.GetIconQ(currQ);
            }


            // Reloads the frame sprite only when its name differs from the wanted one.
            if (iconParent.sprite == null || iconParent.sprite.name != resid) {
                iconParent.sprite = managers.Proxies.res.LoadSprite("UI/图标品质框", resid);
            }
        }


        private void OnLayoutDone() {
            Refresh();
        }

        protected void Refresh() {
            // Does nothing until ShowData has supplied a target.
            if (tragetRect != null) {
                SetPos(tragetRect);
            }
        }


        private void SetPos(RectTransform targetRect) {
            // Offsets are the target's and the tips' distances from pivot to edge, with a 20-unit
            // gap on x. Example: a 100 × 60 target and a 400 × 300 tips, both with pivot 0.5, give
            // Deltax 70, Deltay 30, tipsDeltax 200 and tipsDeltay 150.
            float Deltax = targetRect.pivot.x * targetRect.sizeDelta.x + 20f;
            float Deltay = targetRect.pivot.y * targetRect.sizeDelta.y;
            // The start point is the target's world offset from its root, scaled by 100, keeping
            // the tips' own z.
            Vector3 localPos = new Vector3(
                (targetRect.transform.position.x - targetRect.parent.root.transform.position.x) * 100f,
                (targetRect.transform.position.y - targetRect.parent.root.transform.position.y) * 100f,
                transform.localPosition.z
            );
            float tipsDeltax = rect.pivot.x * rect.sizeDelta.x;
            float tipsDeltay = rect.pivot.y * rect.sizeDelta.y;
            Vector3 StrPos = framework.Core.uiCamera.WorldToScreenPoint(targetRect.transform.position);
            int h = framework.Core.uiCamera.pixelHeight;
            int w = framework.Core.uiCamera.pixelWidth;

            // A target in the left half of the screen puts the tips on its right, otherwise on its
            // left. In the example above the tips move 270 units sideways.
            if (StrPos.x < w / 2f) {
                localPos.x += Deltax + tipsDeltax;
            }
            else {
                localPos.x -= Deltax + tipsDeltax;
            }

            // If the tips fit under the screen height in the shifted position, y moves by
            // tipsDeltay - Deltay (120 in the example); otherwise it moves only by Deltay (30).
            if (StrPos.y + tipsDeltay - Deltay < h) {
                localPos.y += tipsDeltay - Deltay;
            }
            else {
                localPos.y += Deltay;
            }


            rect.localPosition = localPos;
            // The check below works on the anchored position that results from setting the local
            // position.
            localPos = rect.anchoredPosition;

            // 修改Y轴是否超出屏幕
            if (tipsDeltay - localPos.y > h) {
                localPos.y += tipsDeltay - localPos.y - h;
                rect.anchoredPosition = localPos;
            }


            // Kept as the set panel's reference point.
            finalPos = localPos;

            if (isTz) {
                Tz.gameObject.SetActive(true);
                RectTransform rectTz = Tz.GetComponent<RectTransform>();
                rectTz.anchoredPosition = finalPos;

                Vector3 anchoredPosition2 = new Vector3(0, 0, 0);
                //向右展示
                if (StrPos.x < w / 2f) {
                    anchoredPosition2 = new Vector3(finalPos.x + 458f, finalPos.y, finalPos.z);
                }
                else {
                    anchoredPosition2 = new Vector3(finalPos.x - 458f, finalPos.y, finalPos.z);
                }
                rectTz.anchoredPosition = anchoredPosition2;
            }
            else {
                Tz.gameObject.SetActive(false);
            }
        }

        // 关闭
        public void Close() {
            // Wired as CloseFunc on both panels, so either behaviour's input check hides both.
            SetActive(false);
            Tz.gameObject.SetActive(false);
        }

        /// <summary>
        /// One value per content prefab; UpdateContent compares it to decide whether the current
        /// view can be reused.
        /// </summary>
        public enum TipsContentType {
            itemAndGoods,
            kungfu,
            text
        }
    }
}
