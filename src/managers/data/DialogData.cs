/*
 * Keeps the dialog, dialogset and button tables, and in InitData also groups dialogsets by type so
 * one type's sets come back in a single dictionary read. The other lookups scan their lists in
 * order and return the first match or null. GetDialog resolves a list of ids into dialog entries.
 */
using static protobufdata.Param;
using System.Collections.Generic;
using System;

namespace managers.data
{
    public class DialogData
    {
        private static List<Dialog> dialog;
        public static Dictionary<int, List<Dialogset>> dialogsetDict; //用dictionary结构是为了可以一次性获取某种类型的所有值
        private static List<Dialogset> dialogset;
        private static List<Btn> btn;

        public const int EVENT_TYPE_1 = 1; //新手
        public const int EVENT_TYPE_2 = 2; //机会事务
        public const int EVENT_TYPE_3 = 3; //剧情
        public const int EVENT_TYPE_4 = 4; //舰队
        public const int EVENT_TYPE_5 = 5; //水手
        public const int EVENT_TYPE_6 = 6; //捕鱼
        public const int EVENT_TYPE_7 = 7; //绿点
        public const int EVENT_TYPE_8 = 8; //战报 
        public const int EVENT_TYPE_9 = 9; //对话
        public const int EVENT_TYPE_10 = 10; //军团
        public const int EVENT_TYPE_11 = 11; //军舰升级

        public static void InitData(List<Dialog> dialog, List<Dialogset> dialogset, List<Btn> btn)
        {
            DialogData.dialog = dialog;
            DialogData.dialogset = dialogset;
            DialogData.btn = btn;

            // A new dictionary is built on each InitData call, so calling it again replaces the
            // old grouping instead of adding to it.
            dialogsetDict = new Dictionary<int, List<Dialogset>>();
            for (int i = 0; i < dialogset.Count; i++)
            {
                Dialogset set = dialogset[i];
                // The first set of a type creates that type's list. Within a list, sets keep the
                // order they had in the input.
                if (!dialogsetDict.ContainsKey(set.type))
                {
                    dialogsetDict[set.type] = new List<Dialogset>();
                }
                dialogsetDict[set.type].Add(set);
            }

            foreach (List<Dialogset> dlist in dialogsetDict.Values)
            {
                // After grouping, each list's capacity is trimmed to its count. Adding to a list
                // through the public dictionary later makes it grow again.
                dlist.Capacity = dlist.Count;
            }
        }

        public static Dialogset GetDialogSet(int id)
        {
            for (int i = 0; i < dialogset.Count; i++)
            {
                Dialogset set = dialogset[i];
                if (set.id == id)
                {
                    return set;
                }
            }
            return null;
        }

        /// <summary>
        /// Goes through the ids in data in order and, for each one, appends every dialog with that
        /// id. Unknown ids add nothing and repeated ids add repeated entries, so the result can be
        /// shorter or longer than data. The cost is data.Count times the dialog count.
        /// </summary>
        public static List<Dialog> GetDialog(List<int> data)
        {
            List<Dialog> temp = new List<Dialog>(data.Count);
            foreach (int dialogId in data)
            {
                foreach (Dialog info in dialog)
                {
                    if (info.id == dialogId)
                    {
                        temp.Add(info);
                    }
                }
            }
            return temp;
        }

        public static Btn GetBtn(int btnId)
        {
            for (int i = 0; i < btn.Count; i++)
            {
                Btn tempBtn = btn[i];
                // The match is on the btn field, not on an id field.
                if (tempBtn.btn==btnId)
                {
                    return tempBtn;
                }
            }
            return null;
        }
    }
}
