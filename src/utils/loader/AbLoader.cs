/*
 * Loader for an asset entry, fetched from ResHost plus item.res.
 */
using UnityEngine;
using UnityEngine.Networking;
using com.jallevia.events;
using scene.main.loading;
using framework.gui;
using framework.service;

namespace utils.loader
{
	public class AbLoader : Loader
	{
		public readonly AbItem item;
		public string  res;
		public AbLoader(AbItem item):base(URLData.ResHost+item.res){
			this.item = item;
			this.res = item.res;
		}

		public float bytesDownloaded{
			get{ 
				// Estimated from progress: size 2000 at 0.25 progress gives 500. It is 0 before
				// the request exists.
				return www == null?0:item.size * www.downloadProgress; 
			}
		}

		public void Dispose(){
			this.www.Dispose ();
		}
	}
}
