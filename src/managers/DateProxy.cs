/*
 * Keeps a clock tied to the server. Init records one server timestamp and the current XTimer
 * reading. GetNow and GetServerNow add the timer time elapsed since then and shift the result by
 * the local or the server UTC offset. The ConvertToLocalTime overloads move a wall-clock time
 * given in the server's zone into the local zone.
 */
using System;
using framework.utils;
using UnityEngine;

namespace managers
{
    public class DateProxy
    {
        public long beginTime;

        private TimeSpan serverZone;

        private TimeSpan localZone;

        private DateTime date;

        private bool isInit;

        public DateProxy()
        {
        }

        public void Init(long serverTimestamp, int serverTimezone)
        {
            beginTime = XTimer.GetTimer();
            // The result is used as milliseconds since the Unix epoch, so the incoming value is in
            // units a million times finer, e.g. 1,700,000,000,000,000,000 becomes
            // 1,700,000,000,000 ms.
            serverTimestamp /= 1000000L;
            // The server offset arrives in whole hours; the local offset is sampled once, here,
            // and not refreshed later.
            serverZone = new TimeSpan(serverTimezone, 0, 0);
            localZone = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            date = ConvertIntDateTime(serverTimestamp);
            isInit = true;
            Test();
        }

        /// <summary>
        /// Logs the synced instant, its local and server views, and the conversions of 21:10 and
        /// 20:10 server time to local time, to check the offsets.
        /// </summary>
        void Test()
        {
            global::utils.UnityUtils.Printf(this, date.ToString("dd HH:mm:ss tt zz"));
            global::utils.UnityUtils.Printf(this, (date + localZone).ToString("dd HH:mm:ss tt zz"));
            global::utils.UnityUtils.Printf(this, (date + serverZone).ToString("dd HH:mm:ss tt zz"));

            System.DateTime d = new DateTime(date.Year, date.Month, date.Day, 21, 10, 0);
            d += -serverZone + localZone;
            global::utils.UnityUtils.Printf(this, d.ToString("dd日 HH:mm:ss tt zz"));

            d = ConvertToLocalTime(20, 10, 0);
            global::utils.UnityUtils.Printf(this, d.ToString("dd日 HH:mm:ss tt zz"));
        }

        /// <summary>
        /// The XTimer difference is treated as milliseconds and added to the synced instant; before
        /// Init the device clock is returned instead.
        /// </summary>
        public DateTime GetNow()
        {
            if (isInit)
            {
                DateTime t = date.AddMilliseconds(XTimer.GetTimer() - beginTime);
                return t + localZone;
            }
            return DateTime.Now;
        }

        public DateTime GetServerNow()
        {
            if (isInit)
            {
                DateTime t = date.AddMilliseconds(XTimer.GetTimer() - beginTime);
                return t + serverZone;
            }
            return DateTime.Now;
        }

        public DateTime ConvertToLocalTime(int year, int month, int day, int hour, int m, int s)
        {
            DateTime d = new DateTime(year, month, day, hour, m, s);
            d += -serverZone + localZone;
            return d;
        }

        /// <summary>
        /// Uses the UTC calendar day of the synced instant. Example: server +8, local +2, 21:10
        /// becomes 21:10 - 8h + 2h = 15:10.
        /// </summary>
        public DateTime ConvertToLocalTime(int hour, int m, int s)
        {
            DateTime d = new DateTime(date.Year, date.Month, date.Day, hour, m, s);
            d += -serverZone + localZone;
            return d;
        }

        public DateTime ConvertToLocalTime(DateTime date)
        {
            DateTime newDate = date + (-serverZone + localZone);
                
            return newDate;
        }

        public DateTime ConvertIntDateTime(double d)
        {
            DateTime time = DateTime.MinValue;
            time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(d);
            return time;
        }
    }
}
