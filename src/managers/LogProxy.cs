/*
 * Buffers every Unity log message, including ones from other threads, and flushes the buffer to a
 * log file when it fills or when an error arrives, trimming the file's older half once it passes a
 * size limit. Report posts device and player details, the file and the unsaved buffer as a form to
 * the report URL; outside iPhone, the first main-thread error sends one automatic report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using framework.service;
using framework.utils;
using framwork.cc;
using uihandler;
using UnityEngine;
using utils.loader;

// ReSharper disable once CheckNamespace

namespace managers
{
	/// <summary> 日志报告 </summary>
	public class LogProxy
	{
		/// <summary>
		/// Buffer length in characters at which AddToBody flushes to the file.
		/// </summary>
		private const int count = 2000;
		/// <summary>
		/// Byte size above which Save trims the file instead of appending.
		/// </summary>
		private const int logLen = 20000;
		/// <summary>
		/// Written at the start of each buffer so Save can split the file on it when trimming.
		/// </summary>
		private const string logTitle = "BEGIN_LOG";

		public StringBuilder msg;

		private bool autoReport;

		/// <summary>
		/// Captured in the constructor so OnMsg shows alerts and sends reports only for main-thread
		/// callbacks.
		/// </summary>
		private readonly int mainThreadId;

		private string path;

		public LogProxy()
		{
			mainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
			path = Path.Combine(Application.persistentDataPath, URLData.log);
			msg = new StringBuilder(count);
			AddToBody(logTitle);
			Application.logMessageReceivedThreaded += OnMsg;
			autoReport = Application.platform != RuntimePlatform.IPhonePlayer;
		}

		private void OnMsg(string condition, string stacktrace, LogType type)
		{
			AddToBody(condition);
			if (type == LogType.Exception || type == LogType.Error)
			{
				if (Application.platform == RuntimePlatform.Android && System.Threading.Thread.CurrentThread.ManagedThreadId == mainThreadId)
				{
					Alert.ShowNotice(C.c("内部错误"));
				}

				AddToBody(type.ToString());
				AddToBody("\n\r");
				AddToBody(condition);
				AddToBody("\n\r");
				AddToBody(stacktrace);
				// Flushing first puts the error into the file that GetAllMsg reads for the report.
				Save();

				if (autoReport && System.Threading.Thread.CurrentThread.ManagedThreadId == mainThreadId)
				{
					// Cleared before reporting, so at most one automatic report is sent.
					autoReport = false;
					Report(string.Empty, false);
				}
			}
		}

		private void Save()
		{
			using (var fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
			{
				var len = (int) fs.Length;
				string text;
				// Example: a 30000-byte file holding 5 sections drops FloorToInt(5/2)=2 and keeps
				// 3; the kept text plus the buffer replaces the file after it is truncated.
				if (len > logLen)
				{
					var bytes = new byte[len];
					fs.Read(bytes, 0, bytes.Length);
					var data = Encoding.UTF8.GetString(bytes);
					var arr = Regex.Split(data, logTitle);
					if (arr.Length <= 1)
					{
						// With no markers the file is split into lines, so half the lines are
						// dropped instead.
						arr = Regex.Split(data, Environment.NewLine);
					}

					var lst = arr.ToList();
					lst.RemoveRange(0, Mathf.FloorToInt(lst.Count/2f));
					arr = lst.ToArray();
					text = string.Join(Environment.NewLine, arr) + Environment.NewLine;
					text += "更新期" + Environment.NewLine + GetMsgs() + Environment.NewLine;

					fs.SetLength(0);
				}
				else
				{
					// The stream starts at 0, so seeking len from the current position reaches the
					// end for appending.
					fs.Seek(len, SeekOrigin.Current);
					text = "追加期" + Environment.NewLine + GetMsgs();
				}

				var msg_bytes = Encoding.UTF8.GetBytes(text);
				fs.Write(msg_bytes, 0, msg_bytes.Length);
				fs.Close();
			}

			msg = new StringBuilder(count);
		}

		private string GetAllMsg()
		{
			var sb = new StringBuilder(XFile.LoadFile(path));
			sb.AppendLine();
			sb.Append(GetMsgs());
			return sb.ToString();
		}

		public void AddToBody(string str)
		{
			// Checked before appending, so one message may push the buffer past count until the
			// next call flushes it.
			if (msg.Length >= count)
			{
				Save();
				msg = new StringBuilder(count);
			}

			msg.Append(str);
			msg.AppendLine();
		}

		public string GetMsgs()
		{
			return msg.ToString();
		}

		/// <summary>
		/// The automatic report passes useAlert false to skip the success notice.
		/// </summary>
		public void Report(string title = "auto", bool useAlert = true)
		{
			var lines = new Queue<string>();
			lines.Enqueue("手机平台:" + URLData.DevicePlat);
			lines.Enqueue("deviceModel:" + SystemInfo.deviceModel);
			lines.Enqueue("deviceName:" + SystemInfo.deviceName);
			lines.Enqueue("deviceType:" + SystemInfo.deviceType);
			lines.Enqueue("operatingSystem:" + SystemInfo.operatingSystem);
			lines.Enqueue("systemMemorySize:" + SystemInfo.systemMemorySize);
			lines.Enqueue("appid:" + Application.identifier);
			lines.Enqueue("\n\r");

			var form = new WWWForm();
			DateTime date;
			string username;
			string role_id;
			string role_name;
			string server_name;
			string server_id;
			// Without player data, placeholders fill the fields and local time replaces server
			// time.
			if (Proxies.player.vo == null)
			{
				server_id = "0";
				server_name = "无";
				role_name = "无"; // 玩家角色名              *
				role_id = "无"; //玩家角色id               *
				username = "无"; //玩家cs账号               *
				date = System.DateTime.Now; // 操作发生的时间      *
			}
			else
			{
				var head = "平台:{0}\n\r服务器:{1}\n\r服务器id:{2}\n\r角色:{3}\n\rroleid:{4}\n\r版本:{5}";
				head = string.Format(head, Proxies.player.vo.plat, Proxies.player.vo.server, Proxies.conf.serverid,
					Proxies.player.vo.name, Proxies.conf.roleid, "1.4.1 Version Code:" + 2090);
				lines.Enqueue(head);

				server_id = Proxies.conf.serverid;
				server_name = Proxies.player.vo.server;
				role_name = Proxies.player.vo.name; // 玩家角色名              *
				role_id = Proxies.conf.roleid; //玩家角色id               *
				username = Proxies.conf.username; //玩家cs账号               *
				date = Proxies.date.GetServerNow(); // 操作发生的时间      *
			}

			lines.Enqueue(Environment.NewLine);
			lines.Enqueue(title);
			var sb = new StringBuilder(lines.Count*2);
			foreach (var s in lines)
			{
				sb.Append(s);
				sb.AppendLine();
			}

			var text = sb + Environment.NewLine + GetAllMsg();
			lines.Clear();

			form.AddField("server_id", server_id);
			form.AddField("content", title);
			form.AddField("server_name", server_name);
			form.AddField("role_name", role_name);
			form.AddField("role_id", role_id);
			form.AddField("username", username);
			form.AddField("description", text);
			form.AddField("create_time", date.ToString("yyyy-MM-dd HH:mm:ss"));
			if (Proxies.conf.plat == null)
			{
				form.AddField("plat", "无");
			}
			else
			{
				form.AddField("plat", Proxies.conf.plat.name);
			}

			// The notice below is shown right after the Loader is created, without waiting on any
			// result.
			new Loader(URLData.Report, form);
			if (!useAlert)
			{
				return;
			}

			Alert.ShowNotice(C.c("发送成功"));
		}
	}
}
