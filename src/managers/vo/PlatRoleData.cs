using System;

namespace managers.vo
{
    /// <summary>
    /// The role as reported to the sign-in platforms (PlatProxy.GetData): name, level, zone and
    /// server, gold (tb), VIP level (vLv), the creation time in seconds (cTime) and the time the
    /// data was taken (date).
    /// </summary>
    public class PlatRoleData
    {
        public DateTime date;
        public string rolename;
        public int level;
        public string zoneId;
        public string server;
        public int tb;
        public int vLv;
        public int cTime;
    }
}
