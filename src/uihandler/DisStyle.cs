/*
 * Static helpers that turn game data into display strings and fill UI widgets: quality-coloured
 * names, shortened numbers, equipment stat text and totals, role names, reward icon rows, and
 * offsets for screens wider than the design ratio. GetEquipIntro and GetEquipNum read the same
 * item fields and add the strengthening bonus to the same type-matched stats; one builds text
 * lines and the other a single sum. ShowAwardIcons clears every slot, then fills slots in a fixed
 * order until none remain. The notch helpers compare the UI camera's pixel aspect with
 * ScreenSize's design resolution.
 */
using framework.gui;
using managers;
using managers.constant;
using managers.data;
using static protobufdata.Param;
using System.Text;
using utils;
using framework;
using uihandler.vo;
using framework.utils;
using messages.down;
using messages;
using UnityEngine.UI;
using System.Linq;
using framwork.cc;
using UnityEngine;

namespace uihandler
{
    public static class DisStyle
    {

        /// <summary>
        /// Extension method on string: wraps the name in the colour Style gives for that quality,
        /// so callers can write name.GetQualityName(q).
        /// </summary>
        public static string GetQualityName(this string name, int quality)
        {
            return Style.SetColor(name, Style.GetQualityColor(quality));
        }

        /// <summary>
        /// Both helpers colour QualityType's text for the quality with the same quality colour used
        /// by GetQualityName; useStar is passed through to QualityType.
        /// </summary>
        public static string GetQualityStr(int quality, bool useStar = false)
        {
            return Style.SetColor(QualityType.GetQualityStr(quality, useStar), Style.GetQualityColor(quality));
            
        }

        public static string GetSimpleQualityStr(int quality)
        {
            return Style.SetColor(QualityType.GetSimpleQualityStr(quality), Style.GetQualityColor(quality));

        }

        /// <summary>
        /// Shortens large counts with integer truncation and the current culture's group separator
        /// from the "n0" format. Above 1,000,000,000 it divides by a million and appends M; above
        /// 10,000 it divides by a thousand and appends K. Example: 25,678 becomes 25, giving "25K";
        /// 1,500,000,000 gives "1,500M". Exactly 10,000, and any negative value, is returned
        /// unshortened.
        /// </summary>
        public static string GetSimpleNum(long k)
        {
            if (k > 1000000000L)
            {
                k /= 1000000L;
                return k.ToString("n0") + "M";
            }
            else if (k > 10000L)
            {
                k /= 1000L;
                return k.ToString("n0") + "K";
            }
            return k.ToString();
        }
        /// <summary>
        /// Builds one line for each base stat that is above zero, in a fixed order: life_add,
        /// attack_add, defense_add, a_spd_add, volume_add, speed_add, hit_add, dodge_add, accu_add.
        /// The flag first puts a newline before every line after the first, so there is no leading
        /// or trailing newline. If no stat is positive, the result is an empty string.
        /// </summary>
        public static string GetEquipIntro(UpdateItem item)
        {
            var intro = string.Empty;
            bool first = false;

            int add = 0;
            int add2;
            int str = 0;
            // The strengthening value sadd counts as 0 when the item has no strength data. It is
            // added only to the stat that matches item.data.type: life for type 1, attack for 2 to
            // 4, defense for 5 to 7, a_spd for 8, volume for 9, speed for 10.
            if (item.strength != null)
            {
                str = item.strength.sadd;
            }
            if (item.data.life_add > 0)
            {
                add = item.data.life_add;
                if (item.data.type == 1)
                {
                    add += str;
                }
                intro += C.c("耐久") + ":" + add;
                first = true;
            }
            // attack_add is shown as a "min-max" pair from entries 0 and 1, so a non-empty list is
            // expected to hold both. The Sum check skips a list that is all zeros. Example: [10,
            // 15] on a type 3 item with sadd 3 shows 13-18.
            if (item.data.attack_add.Count > 0 && item.data.attack_add.Sum() > 0)
            {
                add = item.data.attack_add[0];
                add2 = item.data.attack_add[1];
                switch (item.data.type)
                {
                    case 2:
                    case 3:
                    case 4:
                        add += str;
                        add2 += str;
                        break;
                }
                if (first)
                {
                    intro += "\n";
                }
                first = true;
                intro += C.c("攻击") + ":" + add + "-" + add2;
            }
            // Types 5 to 7 share the defense bonus, the same way types 2 to 4 share the attack
            // bonus above.
            if (item.data.defense_add > 0)
            {
                add = item.data.defense_add;
                switch (item.data.type)
                {
                    case (5):
                    case (6):
                    case (7):
                        add += str;
                        break;
                }
                if (first)
                {
                    intro += "\n";
                }
                first = true;
                intro += C.c("防御") + ":" + add;
            }
            if (item.data.a_spd_add > 0)
            {
                add = item.data.a_spd_add;
                if (item.data.type == 8)
                {
                    add += str;
                }
                if (first)
                {
                    intro += "\n";
                }
                first = true;
                intro += C.c("射速") + ":" + add;
            }
            if (item.data.volume_add > 0)
            {
                add = item.data.volume_add;
                if (item.data.type == 9)
                {
                    add += str;
                }
                if (first)
                {
                    intro += "\n";
                }
                first = true;
                intro += C.c("载重") + ":" + add;
            }
            if (item.data.speed_add > 0)
            {
                add = item.data.speed_add;
                if (item.data.type == 10)
                {
                    add += str;
                }
                if (first)
                {
                    intro += "\n";
                }
                first = true;
                intro += C.c("航速") + ":" + add;
            }
            // hit_add, dodge_add and accu_add never receive the strengthening bonus, whatever the
            // item type.
            if (item.data.hit_add > 0)
            {
                add = item.data.hit_add;
                if (first)
                {
                    intro += "\n";
                }
                first = true;
                intro += C.c("暴击") + ":" + add;
            }
            if (item.data.dodge_add > 0)
            {
                add = item.data.dodge_add;
                if (first)
                {
                    intro += "\n";
                }
                first = true;
                intro += C.c("躲避") + ":" + add;
            }
            if (item.data.accu_add > 0)
            {
                add = item.data.accu_add;
                if (first)
                {
                    intro += "\n";
                }
                first = true;
                intro += C.c("命中") + ":" + add;
            }
            return intro;
        }
        /// <summary>
        /// Sums the same stats as GetEquipIntro into one number, with the same type-matched
        /// strengthening bonus. It counts only attack_add[0] from the attack pair and has no
        /// accu_add term. Example: life_add 100 on a type 1 item with sadd 5, plus hit_add 2, gives
        /// 107.
        /// </summary>
        public static int GetEquipNum(UpdateItem item)
        {
            int add = 0;
            int str = 0;
            if (item.strength != null)
            {
                str = item.strength.sadd;
            }
            if (item.data.life_add > 0)
            {
                add += item.data.life_add;
                if (item.data.type == 1)
                {
                    add += str;
                }
            }
            if (item.data.attack_add.Count > 0 && item.data.attack_add.Sum() > 0)
            {
                add += item.data.attack_add[0];
                switch (item.data.type)
                {
                    case 2:
                    case 3:
                    case 4:
                        add += str;
                        break;
                }
            }
            if (item.data.defense_add > 0)
            {
                add += item.data.defense_add;
                switch (item.data.type)
                {
                    case (5):
                    case (6):
                    case (7):
                        add += str;
                        break;
                }
            }
            if (item.data.a_spd_add > 0)
            {
                add += item.data.a_spd_add;
                if (item.data.type == 8)
                {
                    add += str;
                }
            }
            if (item.data.volume_add > 0)
            {
                add += item.data.volume_add;
                if (item.data.type == 9)
                {
                    add += str;
                }
            }
            if (item.data.speed_add > 0)
            {
                add += item.data.speed_add;
                if (item.data.type == 10)
                {
                    add += str;
                }
            }
            if (item.data.hit_add > 0)
            {
                add += item.data.hit_add;
            }
            if (item.data.dodge_add > 0)
            {
                add += item.data.dodge_add;
            }
            return add;
        }
        /// <summary>
        /// Builds "server-name" and then appends the title abbreviation; the server part and its
        /// dash appear only when server is non-empty. With color set, the server is tinted #ffdb66
        /// and the name #04d1ff, while the title is always coloured by its own quality. Example:
        /// name n with server "S1" and no title gives "S1-" followed by n.
        /// </summary>
        public static string GetRoleName(string name, string server, bool color = false,int titleid=0)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(server))
            {
                sb.Append(color ? Style.SetColor(server, "#ffdb66") : server);
                sb.Append("-");
            }
            sb.Append(color ? Style.SetColor(name, "#04d1ff") : name);
            if (titleid > 0)
            {
                Title title = YuanyangData.GetTitle(titleid);
                sb.Append(DisStyle.GetQualityName(title.abbr, title.quality));

            }
            return sb.ToString();
        }
         

        public static string GetMyName()
        {
            return Proxies.player.vo.name;
        }
        /// <summary>
        /// 展示奖励icon
        /// </summary>
        public static void ShowAwardIcons(AwardIconVo data)
        {
            // First resets every slot: clears the icon, hides it, and empties its label. When
            // txtList is present it is indexed in step with iconList, so it needs at least as many
            // entries.
            Icon icon;

            Text txt;
            for (int i = 0; i < data.iconList.Count; i++)
            {
                icon = data.iconList[i];
                icon.ShowNone();
                icon.SetActive(false);
                if (data.txtList != null)
                {
                    txt = data.txtList[i];
                    txt.text = string.Empty;
                }

            }
            // idx is the next free slot. Each reward kind claims a slot only when its amount is
            // positive, in this order: honor, money, fqAndTb, shelly, pearl, starfish, snum,
            // fbnum, each item, then vipExp and glory. The method returns as soon as idx passes
            // the last slot. Example: 3 slots with money 50, pearl 2 and two items fill money,
            // pearl and the first item, then stop.
            int idx = 0;

            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];

            if (data.honor > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_exp.psd");
                icon.ShowNum(data.honor);
                if (data.txtList != null)
                {
                    data.txtList[idx].text = C.c("贸易经验");
                }
                idx++;
            }

            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];

            if (data.money > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_money.psd");
                icon.ShowNum(data.money);
                if (data.txtList != null)
                {
                    data.txtList[idx].text = C.c("银币");
                }
                idx++;
            }

            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];

            if (data.fqAndTb > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_gold.psd");
                icon.ShowNum(data.fqAndTb);
                if (data.txtList != null)
                {
                    data.txtList[idx].text = C.c("金币");
                }
                idx++;
            }

            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];

            if (data.shelly > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_shelly.psd");
                icon.ShowNum(data.shelly);
                if (data.txtList != null)
                {
                    data.txtList[idx].text = C.c("贝壳");
                }
                idx++;
            }

            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];

            if (data.pearl > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_zhenzhu.psd");
                icon.ShowNum(data.pearl);
                if (data.txtList != null)
                {
                    data.txtList[idx].text = C.c("珍珠");
                }
                idx++;
            }


            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];

            if (data.starfish > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_haixing.psd");
                icon.ShowNum(data.starfish);
                if (data.txtList != null)
                {
                    data.txtList[idx].text = C.c("海星");
                }
                idx++;
            }

            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];

            if (data.snum > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_snum");
                icon.ShowNum(data.snum);
                if (data.txtList != null)
                {
                    data.txtList[idx].text =C.c("贸易许可证");
                }
                idx++;
            }

            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];

            if (data.fbnum > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_fbnum");
                icon.ShowNum(data.fbnum);
                if (data.txtList != null)
                {
                    data.txtList[idx].text =C.c("副本罗盘");
                }
                idx++;
            }

            UpdateItem item;

            // Every item takes a slot whatever its count; a count of zero or less shows an empty
            // intro instead of a number.
            for (int i = 0; i < data.items.Count; i++)
            {
                item = data.items[i];

                if (idx > data.iconList.Count - 1)
                    return;

                icon = data.iconList[idx];
                icon.SetActive(true);
                icon.ShowData(item);
                if (item.count > 0)
                    icon.ShowIntro(item.count.ToString());
                else
                    icon.ShowIntro(string.Empty);
                if (data.txtList != null)
                {
                    // The label is the item's name from ProtobufUtils; the true flag is passed
                    // through to it.
                    data.txtList[idx].text = ProtobufUtils.GetName(item, true);
                }
                idx++;
            }

            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];
            if (data.vipExp > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_vip_exp.psd");
                icon.ShowNum(data.vipExp);

                if (data.txtList != null)
                {
                    data.txtList[idx].text = C.c("VIP经验");
                }
                idx++;
            }

            if (idx > data.iconList.Count - 1)
                return;

            icon = data.iconList[idx];
            if (data.glory > 0)
            {
                icon.SetActive(true);
                icon.ShowRes("item_glory.psd");
                icon.ShowNum(data.glory);
                if (data.txtList != null)
                {
                    data.txtList[idx].text = C.c("荣耀");
                }
                idx++;
            }
        }

        /// <summary>
        /// 适配左右边刘海
        /// </summary>
        /// <param name="obj"></param>
        public static void LayoutNotch(GameObject obj, bool isLeft)
        {
            // Moves the object sideways by half the extra width from GetNotchOffset, capped at
            // ScreenSize.Notch: rightward when isLeft, leftward otherwise. Nothing moves when the
            // offset is 0. Example: an offset of 150 with a cap of 60 moves it 60; an offset of 90
            // moves it 45, using integer division.
            int offset = GetNotchOffset();
            if (offset > 0)
            {
                RectTransform ret = obj.GetComponent<RectTransform>();
                Vector2 pos = ret.anchoredPosition;
                int d;
                if (offset / 2 > ScreenSize.Notch)
                {
                    d = ScreenSize.Notch;
                }
                else
                {
                    d = offset / 2;
                }

                ret.anchoredPosition = UnityUtils.Offset(pos, isLeft ? d : -d, 0);
            }
        }
        /// <summary>
        /// Returns the extra width, in design-resolution units, of a camera that is wider than the
        /// design aspect at the same height. It computes Resolution.y times the difference between
        /// the two aspect ratios, rounded up. It returns 0 when the camera is not wider.
        /// </summary>
        public static int GetNotchOffset()
        {
            int height = Core.uiCamera.pixelHeight;
            int width = Core.uiCamera.pixelWidth;
            if (((float)width / height) > (ScreenSize.Resolution.x / ScreenSize.Resolution.y))
            {
                float cutOutWidth = ScreenSize.Resolution.y * ((float)width / height - ScreenSize.Resolution.x / ScreenSize.Resolution.y);
                return Mathf.CeilToInt(cutOutWidth);
            }
            return 0;
        }
        /// <summary>
        /// Returns the factor by which the camera's aspect exceeds w/h. For example, a 2:1 camera
        /// against w/h of 16:9 gives 1.125. When the camera is not wider it returns 0 rather than
        /// 1.
        /// </summary>
        public static float GetNotchScale(float w, float h)
        {
            int height = Core.uiCamera.pixelHeight;
            int width = Core.uiCamera.pixelWidth;
            if (((float)width / height) > (w / h))
            {
                float s = ((float)width / height) / (w / h);
                return s;
            }
            return 0;
        }
    }
}
