using System;

namespace service.http.msg
{
    /// <summary>
    /// Reply of get_account and login. status 0 is success; role_name is empty while the account
    /// has no role on the server yet, and roleid and hashcode are then not set.
    /// </summary>
    [Serializable]
    public class RegDown
    {
        public int status;
        public string username;
        public string role_name;
        public string roleid;
        public string hashcode;
        public int campid;
    }
}
