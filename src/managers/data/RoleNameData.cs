/*
 * Fills four name part lists from the RoleNames entries passed to InitData, choosing the list by
 * each entry's name.
 */
using System.Collections.Generic;
using static protobufdata.Param;

namespace managers.data
{
    public class RoleNameData
    {
        public static List<string> male1st;
        public static List<string> male2nds;
        public static List<string> female1st;
        public static List<string> female2nds;

        public static void InitData(List<RoleNames> data)
        {
            for (int i = 0; i < data.Count; i++)
            {
                RoleNames names = data[i];
                // Entries are checked in order, so a later entry with the same name replaces the
                // earlier list. Any name other than the first three goes to female2nds. A list
                // whose name never appears is left unchanged, which is null before the first
                // InitData call.
                if (names.name == "male1st")
                {
                    RoleNameData.male1st = names.value;
                }
                else if (names.name == "male2nds")
                {
                    RoleNameData.male2nds = names.value;
                }
                else if (names.name == "female1st")
                {
                    RoleNameData.female1st = names.value;
                }
                else
                {
                    RoleNameData.female2nds = names.value;
                }
            }
        }
    }
}
