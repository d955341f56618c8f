using System;

namespace service.http.msg
{
    /// <summary>
    /// Reply of create: status 0 is success, with the new role's id and hashcode.
    /// </summary>
    [Serializable]
    public class CreateRoleDown
    {
        public int status;
        public string roleid;
        public string hashcode;
    }
}
