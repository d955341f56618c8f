using System;

namespace service.http.msg
{
    /// <summary>
    /// One game server of the server list (VersionData.datas / test), read with JsonUtility; the
    /// field names are the JSON keys. idx is not sent: VersionChecker sets it to the position in
    /// the downloaded list, and ServerUserChecker sets plat to the client's platform name.
    /// </summary>
    [Serializable]
    public class ServerItem
    {
        public string serverid;
        public string servername;
        /// <summary>Host of the game server; its HTTP and socket endpoints share host and port.</summary>
        public string http;
        public int port;
        public string plat;
        /// <summary>1 marks a new server.</summary>
        public int flag;
        /// <summary>0 lists the server with the old servers (the traditional-Chinese server list).</summary>
        public int tab;
        /// <summary>1 marks a test server, shown only on request.</summary>
        public int test;
        public int idx;
    }
}
