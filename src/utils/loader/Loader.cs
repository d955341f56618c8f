/*
 * EventDispatcher that fetches a URL with UnityWebRequest in a coroutine on framework.Core.mono.
 * It uses GET without a form and POST with one. Completion is polled on UPDATE instead of after
 * the coroutine. The constructor starts at once when given a url; otherwise call Load.
 */
using System.Collections;
using System.Collections.Generic;
using com.jallevia.events;
using UnityEngine;
using UnityEngine.Networking;
using framework.gui;
using framework.gui.events;
using framework.utils;

namespace utils.loader
{
	public class Loader:EventDispatcher
	{
		//数据
		public UnityEngine.Networking.UnityWebRequest  www;
		protected UnityEngine.WWWForm data;

		//参数是url
		public string url;

		public Loader(string pathUrl = null,UnityEngine.WWWForm form = null)
		{
			url = pathUrl;
			data = form;
			if(url != null)Load();
		}
		public void Load(string pathUrl = null){
			if (pathUrl != null) {
				url = pathUrl;
			}
			Debug.Log (url);
			// The coroutine only sends the request; this UPDATE listener watches it finish and
			// unsubscribes once it is done.
			framework.Core.mono.AddEventListener (MonoEvent.UPDATE, this.Update);
			framework.Core.mono.StartCoroutine (this.BeginLoad ());
		}

		private IEnumerator BeginLoad(){
			if (data == null) {
				www = UnityEngine.Networking.UnityWebRequest.Get (url);
			} else {
				www = UnityEngine.Networking.UnityWebRequest.Post (url, data);
			}
			yield return www.SendWebRequest ();
			yield return new WaitForEndOfFrame ();
		}

		protected void Update(com.jallevia.events.Event e){
			if (www != null && www.isDone) {
				framework.Core.mono.RemoveEventListener (MonoEvent.UPDATE, this.Update);
				// Failure dispatches ERROR and leaves www undisposed. Success dispatches COMPLETE,
				// then disposes www as soon as the dispatch returns.
				if (www.error != null) {
					framework.log.Log.C(url+"--"+www.error);
					DispatchEvent(com.jallevia.events.Event.ERROR);
				} else {
					this.DispatchEvent(com.jallevia.events.Event.COMPLETE);
					www.Dispose();
				}
			}
		}

		public float progress{
			get { return www.downloadProgress; }
		}

	}
}
