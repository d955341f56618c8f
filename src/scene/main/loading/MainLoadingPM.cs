/*
 * Downloads the bundle list one item at a time, in list order. InitLoading adds up the sizes and
 * makes one byte slot per item. Begin subscribes to the frame update and starts the first loader.
 * Each frame, the current loader's byte count is stored and PROGRESS carries the total so far over
 * the total size. When an item finishes, its data is written under AbItem.PATH and the next one
 * starts; after the last, updates stop and COMPLETE is dispatched.
 */
using System.Collections.Generic;
using UnityEngine;
using com.jallevia.events;
using framework.service;
using managers;
using scene.main.loading;
using framework.utils;
using messages;
using framework;
using utils;
using utils.loader;
using framework.gui.events;
using System.Linq;
using framework.gui;
using framework.log;

namespace scene.main.loading
{ 
	public class MainLoadingPM : EventDispatcher
    {
        public float totalBytes;

        /// <summary>
        /// One slot per item, so finished items keep their byte counts in the sum.
        /// </summary>
        float[] loadedBytes;
        int totalInt;
        int loadedInt;

        AbLoader loader;

        /// <summary>
        /// 加载项
        /// </summary>
        public List<AbItem> loadList;


        public MainLoadingPM()
        {
        }


        /// <summary>
        /// 初始化加载信息
        /// </summary>
        public void InitLoading(List<AbItem> loadList)
        {
            this.loadList = loadList;
            totalInt = loadList.Count;
            for (var i = loadList.Count - 1; i >= 0; i--)
            {
                var loader = loadList[i];
                // The total is the sum of the listed sizes, and progress is measured against it.
                totalBytes += loader.size; 
            }
            loadedBytes = new float[totalInt];
        }


        /// <summary>
        /// 开始加载资源
        /// </summary>
        public void Begin()
        {
            Core.mono.AddEventListener(MonoEvent.UPDATE, Update); 
            // The download starts at loadedInt, which is 0 on a new instance.
            LoadAb(loadedInt);
        }


		private void Update(com.jallevia.events.Event e)
		{
			loadedBytes[loadedInt] = loader.bytesDownloaded;
			var total = loadedBytes.Sum();
			// Example: items of 1000 and 3000 bytes, the first done and the second at 1500, give
			// 2500 / 4000 = 0.625.
			var progress = total / totalBytes;
			var ev = new LoadingEvent(LoadingEvent.PROGRESS, progress);
			DispatchEvent(ev);
		}

		private void LoadAb(int idx)
		{
			AbItem ab = loadList[idx];
			loader = new AbLoader(ab);
			loader.AddEventListener(com.jallevia.events.Event.COMPLETE, Loaded);
		}

		private void Loaded(com.jallevia.events.Event e)
		{
			// The listener is removed before moving on, so each loader reports completion only
			// once.
			loader.RemoveEventListener(com.jallevia.events.Event.COMPLETE, Loaded);
			ProcessAb(loader);
			loadedInt += 1;
			if (loadedInt == totalInt)  //所有文档加载完毕
			{
				// The frame update stops before COMPLETE is sent, so no PROGRESS event follows it.
				Core.mono.RemoveEventListener(MonoEvent.UPDATE, Update);
				DispatchEvent(com.jallevia.events.Event.COMPLETE);
			}
			else
			{
				LoadAb(loadedInt);
			}


		}

        private void ProcessAb(AbLoader abLoader)
        {
			var fullName = AbItem.PATH + "//" + abLoader.res;
			// Data is written only when the resolved path stays inside AbItem.PATH; otherwise it
			// is dropped. The loader is disposed either way.
			if (IsInsideAbPath(fullName))
			{
				System.IO.File.WriteAllBytes(fullName, abLoader.www.downloadHandler.data);
			}
			abLoader.Dispose();

        }

        private static bool IsInsideAbPath(string fullName)
        {
            // The root ends with one separator, so a sibling folder such as "ab2" does not pass as
            // being inside "ab".
            var root = System.IO.Path.GetFullPath(AbItem.PATH).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            return System.IO.Path.GetFullPath(fullName).StartsWith(root, System.StringComparison.Ordinal);
        }


        /// <summary>
        /// 处理从本地或服务器加载出来的数据
        /// </summary>
        public void ProcessData()
        {
            Log.C("ProcessData();");
            // Server data is processed before local data.
            Proxies.data.ProcessData();
            Proxies.localData.ProcessData();
        }

	}
}
