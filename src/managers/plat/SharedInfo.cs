using System;
using UnityEngine;

namespace managers.plat
{
    /// <summary>
    /// The JSON message that a platform plugin sends back to Unity, e.g.
    /// {"status":0, "message":"Sign In", ...}: status 0 is success, message the plugin's text.
    /// </summary>
    [Serializable]
    public class SharedInfo
    {
        public int status;
        public string message;

        public static SharedInfo CreateFromJSON(string jsonString)
        {
            return JsonUtility.FromJson<SharedInfo>(jsonString);
        }

        /// <summary>
        /// Milliseconds since 1970-01-01 UTC, used to name the files handed to the plugins.
        /// </summary>
        public static long GetTimeStamp()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }
}
