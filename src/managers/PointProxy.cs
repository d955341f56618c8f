/*
 * Posts analytics events to a stats endpoint as form data. Each Record overload builds a WWWForm
 * from config, channel and player or device fields, then hands it to a Loader. The attached Loaded
 * handler only logs the result.
 */
using UnityEngine;
using framework.mvc;
using sea;
using com.jallevia.events;
using com.jallevia;
using utils.loader;
using messages.up;
using messages.down;
using service.events;
using framework.service;
using framework;
using messages;
using Event = com.jallevia.events.Event;
namespace managers
{
	public class PointProxy
	{
		public PointProxy()
		{
		}
		
		/// <summary>
		/// Requires Proxies.player.vo to be set, since it reads the player's plat.
		/// </summary>
		public void Record(int dgid, int diaid)
		{
			WWWForm form = new WWWForm();
			form.AddField("roleid",Proxies.conf.roleid);
			form.AddField("channel",Proxies.plugin.GetChannel());
			form.AddField("platform",Proxies.player.vo.plat);
			form.AddField("server",Proxies.conf.serverid);
			form.AddField("dgid",dgid);
			form.AddField("diaid",diaid);
			
			Loader loader = new Loader("http://stats.example/index.php/LinesCounts/AcceptLines",form);
			loader.AddEventListener(Event.COMPLETE,Loaded);
			Debug.Log("打点--------------------------"+dgid+"--"+diaid);
		}
		
		public void Record(int recordid)
		{
			WWWForm form = new WWWForm();
			form.AddField("ip",Network.player.ipAddress);
			form.AddField("uid",SystemInfo.deviceUniqueIdentifier);
			// The IMEI lookup goes through native code and may throw; the catch still adds a field
			// with an empty value so recording continues.
			try
			{
				form.AddField("imei",Proxies.plugin.IMEI());
			}
			catch
			{
				form.AddField("IMEI",string.Empty);
			}
			form.AddField("platform",Config.plat);
			form.AddField("channel",Proxies.plugin.GetChannel());
			form.AddField("recordid",recordid);
			
			Loader loader = new Loader("http://stats.example/index.php/LoginData/obtain",form);
			loader.AddEventListener(Event.COMPLETE,Loaded);
			Debug.Log("打点--------------------------"+recordid);
		}
		
		/// <summary>
		/// Only logs the completed event; the response is not parsed.
		/// </summary>
		private void Loaded(Event obj)
		{
			Debug.Log(obj);
		}
	}
}
