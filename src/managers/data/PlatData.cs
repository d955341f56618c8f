/*
 * Keeps the share, item var, friend award and invite code award tables, plus constants for share
 * types and the binding item var name. GetShare and GetItemVar scan their lists and return the
 * first match or null.
 */
using static protobufdata.Param;
using System.Collections.Generic;

namespace managers.data
{
    public class PlatData
    {
        public const int ShareTypeCaptain = 1;
        public const int ShareTypeShip = 2;
        public const int ShareTypeTask = 4;
        public const int ShareTypeDare = 5;

        public const string VAR_BINDING = "binding";

        private static List<Share> shareList;
        private static List<protobufdata.Param.ItemVar> itemVar;
        public static List<InvitecodeAward> invitecodeAward;
        public static List<FriendAward> friendAward;

        public static void InitData(List<Share> share, List<protobufdata.Param.ItemVar> itemVars, List<FriendAward> friendAwardList, List<InvitecodeAward> invitecodeAwardList)
        {
            shareList = share;
            itemVar = itemVars;
            invitecodeAward = invitecodeAwardList;
            friendAward = friendAwardList;
        }

        public static Share GetShare(int type, int param)
        {
            foreach (Share share in shareList)
            {
                // Both type and param must match, and the first share in table order wins.
                if (share.type==type&&share.param == param)
                {
                    return share;
                }
            }
            return null;
        }

        public static List<ItemCount> GetItemVar(string name)
        {
            foreach (ItemVar var in itemVar)
            {
                if (name==var.name)
                {
                    // Returns the entry's own item list, so changes made by the caller show up in
                    // the table. A name not found gives null.
                    return var.item;
                }
            }
            return null;
        }
    }
}
