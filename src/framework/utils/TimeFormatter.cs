/*
 * Formats second counts as clock strings with two-digit fields. Also converts between DateTime and
 * milliseconds since the Unix epoch, taken in the local time zone.
 */
using System;
using UnityEngine;

namespace framework.utils
{
	public class TimeFormatter
	{
		//时间换算
		public TimeFormatter ()
		{

		}

		//时，分
		public static string hhmm(int second){
			// For 3725 seconds: 1 hour, 125 seconds left gives 2 minutes, so "01:02". Seconds are
			// dropped.
			string hr = string.Format("{0:00}", Mathf.FloorToInt(second / 3600f));
			string min = string.Format("{0:00}", Mathf.FloorToInt((second % 3600f) / 60f));
			return hr+":"+min;
		}
		//分 ，秒
		public static string mmss(int second){
			// Minutes do not wrap at the hour: 3725 gives "62:05".
			string min = string.Format("{0:00}", Mathf.FloorToInt(second / 60f));
			string sed = string.Format("{0:00}", second % 60);
			return min+":"+sed;
		}
		//时 ，分，秒
		public static string hhmmss(int second){
			string hr = string.Format("{0:00}", Mathf.FloorToInt(second / 3600f));
			string min = string.Format("{0:00}", Mathf.FloorToInt((second % 3600f) / 60f));
			string sed = string.Format("{0:00}", (second % 3600) % 60);
			return hr+":"+min+":"+sed;
		}

		public static string DayOrHM(int second){
			int day = second/60/60/24;
			// Only more than one whole day (172800 seconds or more) gives the bare day count.
			// 100000 seconds is one day, so it goes to hhmm as "27:46".
			if (day > 1) {
				return day.ToString ();
			} else {
				return hhmm(second);
			}
		}
		//时间戳转为C#格式时间
		public static DateTime ConvertIntDateTime(double d)
		{   
			DateTime time = DateTime.MinValue;
			// d is in milliseconds, and the epoch is shifted to local time, so the result is local
			// time.
			time = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)).AddMilliseconds(d);
			return time;
		}

		//DateTime时间格式转换为Unix时间戳格式
		public static double ConvertDateTimeInt(System.DateTime time)
		{
			double intResult = 0;
			System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
			// Inverse of ConvertIntDateTime: milliseconds from the local-time epoch.
			intResult = (time - startTime).TotalMilliseconds;
			return intResult;
		}

		public static DateTime GetLocalTime(){
			DateTime time = DateTime.MinValue;
			return time;
		}
	}
}
