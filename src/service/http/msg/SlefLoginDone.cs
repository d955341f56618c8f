using System;

namespace service.http.msg
{
    /// <summary>
    /// Reply of the own-account login and registration: status 0 is success, uid is the account's
    /// user id.
    /// </summary>
    [Serializable]
    public class SlefLoginDone
    {
        public int status;
        public string uid;
    }
}
