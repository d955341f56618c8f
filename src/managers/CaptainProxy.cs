/*
 * Keeps the player's captain list supplied by Init and reports changes as AwardCaptainVO objects,
 * which AniProxy.ShowAward turns into messages. An update replaces a captain in the same list
 * slot, carries its upgrade history across level changes and raises CAPTAIN_UPDATE. GetUpStr and
 * GetPropStrByType turn an upgrade into a coloured stat string for captain messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.jallevia.events;
using framwork.cc;
using framework.utils;
using managers.vo;
using messages.down;
using UnityEngine;
using utils;
using eventITF = com.jallevia.events.IEventDispatcher;

namespace managers {
    public class CaptainProxy : EventDispatcher {
        public const string CAPTAIN_UPDATE = "CAPTAIN_UPDATE";

        public List<CaptainInfo> captainlist;

        public CaptainProxy() {
        }

        /// <summary>
        /// Stores the caller's list itself rather than a copy, so later Add, Remove and Update
        /// calls change that list too.
        /// </summary>
        public void Init(List<CaptainInfo> list) {
            captainlist = list;
        }

        public AwardCaptainVO AddCaptain(CaptainInfo info) {
            captainlist.Add(info);
            return new AwardCaptainVO(info, AwardCaptainVO.AwardCaptainState.Add);
        }

       public List<int> GetIntList() {
            List<int> list = new List<int>();
            foreach (var i in captainlist) {
                list.Add(i.id);
            }
            return list;
       }

        /// <summary>
        /// For an unknown id GetCaptain returns null, so nothing is removed and the returned object
        /// carries null info.
        /// </summary>
        public AwardCaptainVO RemoveCaptain(int captainid) {
            CaptainInfo info = GetCaptain(captainid);
             
            captainlist.Remove(info);
            return new AwardCaptainVO(info, AwardCaptainVO.AwardCaptainState.Remove);
        }

        /// <summary>
        /// Matches on captainid, while GetIntList collects the id field.
        /// </summary>
        public CaptainInfo GetCaptain(int captainid) {
         return captainlist.FirstOrDefault(info => info.captainid == captainid);
        }

        /// <summary>
        /// Returns the name of the last captain with capacity 1, or an empty string if there is
        /// none.
        /// </summary>
        public string GetMaster(bool isColorful) {
            string str = string.Empty;
            foreach (var info in captainlist) {
                if (info.capacity == 1) {
                    if (isColorful) {
                        str = uihandler.DisStyle.GetQualityName(info.name, info.quality);
                    } else {
                        str = info.name;
                    }
                }
            }
            return str;
        }

        public void UpdateCaptain(List<CaptainInfo> list) {
            foreach (var info in list) {
                UpdateCaptain(info);
            }
        }

        /// <summary>
        /// The captain must already exist. A lower level marks Demote, copies the old history and
        /// calls Shift until at most level-1 entries remain, so level 3 keeps 2. A higher level
        /// marks LvUp and appends the old history to the new entries. An equal level keeps info's
        /// own details and returns null. The result is sorted and info takes the old captain's
        /// slot.
        /// </summary>
        public AwardCaptainVO UpdateCaptain(CaptainInfo info) {
            CaptainInfo old = GetCaptain(info.captainid);
            AwardCaptainVO vo = null;
            if (info.level < old.level) {
                vo = new AwardCaptainVO(info, AwardCaptainVO.AwardCaptainState.Demote);
                info.upgradeDetail.Clear();
                info.upgradeDetail.AddRange(old.upgradeDetail);
                while (info.upgradeDetail.Count > info.level - 1) {
                    info.upgradeDetail.Shift();
                }
            } else if (info.level > old.level) {
                vo = new AwardCaptainVO(info, AwardCaptainVO.AwardCaptainState.LvUp);
                info.upgradeDetail.AddRange(old.upgradeDetail);
            }

            info.upgradeDetail.Sort(SortUpgrade);

            int index = captainlist.IndexOf(old);
            captainlist.RemoveAt(index);
            captainlist.Insert(index, info);
            DispatchEvent(CAPTAIN_UPDATE);
            return vo;
        }

        /// <summary>
        /// Sorts descending by level, so index 0 holds the highest-level upgrade.
        /// </summary>
        private int SortUpgrade(CaptainInfo.UpgradeDetail x, CaptainInfo.UpgradeDetail y) {
            return y.level - x.level;
        }

        /// <summary>
        /// Sorts detail by type in place, then builds one part per entry. Type 2 with add 5 gives
        /// 攻+5 with the 5 in green, followed by a space; an unknown type gives just +5.
        /// </summary>
        public string GetUpStr(CaptainInfo.UpgradeDetail upgrade) {
            string str = string.Empty;
            upgrade.detail.Sort(SortUpType);
            foreach (var ud in upgrade.detail) {
                string s = GetPropStrByType(ud.type) + "+{0}";

                str += string.Format(s, Style.SetColor(ud.add.ToString(), "#00FF00")) + " ";
            }
            return str;
        }

        public string GetPropStrByType(int type) {
            string s;
            switch (type) {
                case 1:
                    s = C.c("耐");
                    break;
                case 2:
                    s = C.c("攻");
                    break;
                case 3:
                    s = C.c("防");
                    break;
                case 4:
                    s = C.c("速");
                    break;
                default:
                    s = string.Empty;
                    break;
            }
            return s;
        }

        private int SortUpType(CaptainInfo.UpgradeData x, CaptainInfo.UpgradeData y) {
            return x.type - y.type;
        }
    }
}
