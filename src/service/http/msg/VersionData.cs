using System;

namespace service.http.msg
{
    /// <summary>
    /// Reply of the server-list host: the current client version, the servers, and a notice
    /// (text, content) that is shown first while status is not 0.
    /// </summary>
    [Serializable]
    public class VersionData
    {
        public int status;
        public string version;
        public string text;
        public string content;
        public ServerItem[] datas;
        public ServerItem[] test;
    }
}
