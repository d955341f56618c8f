/*
 * Logs a message with the time from Proxies.date appended, e.g. "msg (14:03:07 042)".
 */
using System;
using managers;
using UnityEngine;

namespace framework.log
{
    public class Log
    {
        public static void C(string v)
        {          
            DateTime time = Proxies.date.GetNow();
            string time_str = time.ToString("(HH:mm:ss fff)");
            Debug.Log(v + " " + time_str);
        }
    }
}
