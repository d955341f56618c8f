/*
 * Works out which asset bundles must be downloaded. It first fetches the server's reslist, a
 * CRLF-separated list of entries, adding a random query to the URL. It then reads the reslist
 * bundled in streaming assets, through a coroutine on Android and through a direct file read
 * elsewhere. CompareList joins the streaming entries with the files already in AbItem.PATH. For
 * each server entry it picks a matching local item, or queues the server item in loadList. It then
 * deletes downloaded files that no final entry uses and publishes the final list to
 * managers.Proxies.res before calling done. A failed server fetch shows a retry-or-quit alert.
 */
using com.jallevia.events;
using framework;
using framework.log;
using framework.service;
using framework.utils;
using framwork.cc;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Networking;
using utils.loader;
using Event = com.jallevia.events.Event;

namespace scene.main.loading
{
    public class ResChecker
    {
        /// <summary>
        /// Both the server list and the streaming list are split on this exact separator, so a file
        /// using bare LF would come through as one single entry.
        /// </summary>
        public const string SEP = "\r\n";
        //ab/reslist.bytes
        public const string filename = "reslist.bytes";

        private Loader loader;
        private string[] serverList;
        private string serverRes;

        /// <summary>
        /// Filled only by CompareList; Main reads it after done fires.
        /// </summary>
        public List<AbItem> loadList;
        //get AbItemList from streaming
        //download server reslist file
        //get AbItemList from server
        //remove from local path somes not in streaminglist and no contained in serverlist

        private Loader www;
        private Action done;

        public ResChecker(Action done)
        {
            Log.C(URLData.ResHost);
            Log.C("检查资源:" + URLData.ResHost + filename);
            this.done = done;
            //first get server res list
            loader = new Loader(URLData.ResHost + filename + "?" + XMath.GetRandom(0, 9999), null);
            loader.AddEventListener(Event.COMPLETE, ResultServerRes);
            loader.AddEventListener(Event.ERROR, ResultServerError);
        }

        private void ResultServerError(Event e)
        {
            uihandler.Alert.Show(C.c("无法连接服务器"), ReLoad, exitgame.ExitGame.QuitGame, null, C.c("重连"), null, framework.gui.MonoWapper.LayerDistance.Lv10);
        }

        private void ReLoad()
        {
            // Reloading reuses the same loader, whose COMPLETE and ERROR listeners are still
            // attached because only a success removes them.
            loader.Load(null);
        }

        private void ResultServerRes(Event e)
        {            
            // Both listeners are detached on success, so a later error on this loader no longer
            // opens the reconnect alert.
            loader.RemoveEventListener(Event.COMPLETE, ResultServerRes);
            loader.RemoveEventListener(Event.ERROR, ResultServerError);
            serverRes = loader.www.downloadHandler.text;
            Debug.Log(serverRes);
            //split res into filenames
            serverList = Regex.Split(serverRes, SEP);

            //do localstreaming check
            //And platform check on the next function
            if (Application.platform == RuntimePlatform.Android)
            {
                GetStreamAssetsAnd();                
            }
            else
            {
                GetStreamAssets();                
            }
        }

        #region android
        private void GetStreamAssetsAnd()
        {
            Debug.Log("GetStreamAssetsAnd");
            Core.mono.StartCoroutine(LoadAndStreamRes());
        }

        private System.Collections.IEnumerator LoadAndStreamRes()
        {            
            // The yield waits for the request to finish before its text is compared.
            var www = new WWW(System.IO.Path.Combine(AbItem.PATH_STREAMING,filename));            
            yield return www;
            CompareList(www.text);
        }
        #endregion

        #region ios pc
        private void GetStreamAssets()
        {
            Debug.Log("GetStreamAssets");
            string streamingRes = XFile.LoadFile(AbItem.PATH_STREAMING, filename);
            CompareList(streamingRes);
        }
        #endregion

        #region compare
        //list to list compare
        //get local and streaming abItemlist
        //no local exist download upper
        //local / in server but md5 no the same download upper        
        private void CompareList(string streamingRes)
        {            
            string[] streamingList = Regex.Split(streamingRes, SEP);

            var abPath = new System.IO.DirectoryInfo(AbItem.PATH);
            System.IO.FileInfo[] fileinfolist;
            // If the bundle folder is missing, it is created and treated as empty, so every server
            // entry without a streaming match is queued for download.
            if (abPath.Exists)
            {
                fileinfolist = abPath.GetFiles();
            }
            else
            {
                Log.C("本地没有ab文件夹");
                fileinfolist = new System.IO.FileInfo[0];
                abPath.Create();
            }

            //console item list
            List<AbItem> serverItemList = new List<AbItem>(serverList.Length);
            //console exist list
            List<AbItem> localItemList = new List<AbItem>();

            //streaming
            foreach (string line in streamingList)
            {
                AbItem item = new AbItem(line);
                // Streaming entries are flagged so the cleanup pass below never tries to delete
                // them; they have no file path on disk.
                item.isStreaming = true;
                localItemList.Add(item);
            }

            //local
            for (int i = 0; i<fileinfolist.Length;i++)
            {
                var fileinfo = fileinfolist[i];
                // Local items are built from the file name alone, and fullName keeps the path used
                // later for deletion.
                AbItem item = new AbItem(fileinfo.Name);
                item.fullName = fileinfo.FullName;
                item.size = fileinfo.Length;
                localItemList.Add(item);
            }

            //final reslist used
            List<AbItem> abItemFinalList = new List<AbItem>();
            // loadList is rebuilt on every comparison, so it only holds the entries from this
            // pass.
            loadList = new List<AbItem>(serverList.Length);
            //server
            for (int j = 0; j < serverList.Length; j++)
            {
                AbItem serverItem = new AbItem(serverList[j]);                                
                serverItemList.Add(serverItem);
                // Streaming items were added to localItemList before downloaded files, so when
                // both match a server entry, the streaming copy wins.
                AbItem localItem = GetSameItem(serverItem, localItemList);
                if (localItem != null)
                {                    
                    abItemFinalList.Add(localItem);
                }
                else
                {
                    //not exist remote file
                    abItemFinalList.Add(serverItem);
                    // A server entry with no local match goes both into the final list and into
                    // the download queue, so the final list always has one item per server line.
                    loadList.Add(serverItem);
                }                
            }

            //local != local.sha1 in server delete not used
            foreach (AbItem localItem in localItemList)
            {
                if (!localItem.isStreaming)
                {
                    //not exist in serverList delete
                    bool contained = false;
                    foreach (AbItem item in abItemFinalList)
                    {
                        // A downloaded file is kept only if its own item object was chosen into
                        // the final list by the == check. Files that lost to a streaming match, or
                        // that matched no server entry, are deleted.
                        if (localItem == item)
                        {
                            contained = true;
                            break;
                        }
                    }

                    if (!contained)
                    {
                        //local exist item not used should delete
                        System.IO.File.Delete(localItem.fullName);
                    }                    
                }
            }

            // The final list is published before done, so the next step can read it.
            managers.Proxies.res.abItems = abItemFinalList;
            done();
        }

        /// <summary>
        /// Linear search that returns the first item for which IsSame is true, or null if none
        /// matches.
        /// </summary>
        private AbItem GetSameItem(AbItem ab, List<AbItem> abList)
        {
            foreach (AbItem localItem in abList)
            {
                if (ab.IsSame(localItem))
                {
                    return localItem;
                }
            }
            return null;
        }
        #endregion
    }
}
