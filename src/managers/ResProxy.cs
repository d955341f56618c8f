/*
 * Loads game assets either from Unity's Resources folder or from asset bundles on disk. Resource
 * loads pass straight through to Resources. Bundle lookups go through GetAb, which caches each
 * bundle by name and resolves its file path from abItems; that list must be assigned before any
 * bundle is requested. GetRes builds on GetAb to fetch a sprite whose id begins with its bundle
 * name. UnloadAllAb empties the cache, so bundles are read from file again on next use.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text.RegularExpressions;
using scene.main.loading;
namespace managers
{
	public class ResProxy
	{
        /// <summary>
        /// Bundle table searched by GetAbPath and IsAbStreaming, where the first item with a
        /// matching name wins.
        /// </summary>
        public List<AbItem> abItems;
        /// <summary>
        /// Bundles loaded so far, keyed by name; a null from a failed load is stored as well.
        /// </summary>
        private Dictionary<string, AssetBundle> AbDict = new Dictionary<string, AssetBundle>();
        /// <summary>
        /// 加载Sprint 默认
        /// </summary>
        /// <param name="resname">Resource下相对位置名称</param>
        /// <returns>Sprite</returns>
        public Sprite LoadSprite(string resname){
			// Precondition: resname must name a Texture2D asset, as the cast gives null for a
			// missing or different asset and the width is read from it directly.
			Texture2D picTexture = Resources.Load(resname) as Texture2D;
            Rect rect = new Rect(0,0,picTexture.width,picTexture.height);
            // The sprite spans the whole texture, and pivot (0,1) puts its origin at the top-left
            // corner.
            return Sprite.Create(picTexture,rect,new Vector2(0,1));
        }

        /// <summary>
        /// 加载Sprint
        /// </summary>
        /// <param name="resname">Resource下相对位置名称</param>
        /// <param name="childname">子图片名字</param>
        /// <returns>Sprite</returns>
        public Sprite LoadSprite(string resname, string childname)
        {
            Sprite[] sprites = Resources.LoadAll<Sprite>(resname);
            // Picks the first sprite named childname among those loaded from resname, or null if
            // none matches.
            return sprites.FirstOrDefault(sprite => sprite.name == childname);
        }

        #region 动态加载资源
        /// <summary>
        /// 加载资源
        /// </summary>
        /// <param name="resname">Resource下相对位置名称</param>
        public UnityEngine.Object Load(string resname)
        {
            return Resources.Load(resname);
        }

        /// <summary>
        /// 加载资源
        /// </summary>
        public T Load<T>(string resname) where T : UnityEngine.Object
        {
            return Resources.Load<T>(resname);
        }

        /// <summary>
        /// 加载全部资源
        /// </summary>
        /// <param name="resname">Resource下相对位置名称</param>
        public UnityEngine.Object[] LoadAll(string resname)
        {
            return Resources.LoadAll(resname);
        }

        /// <summary>
        /// 获取AssetBundle
        /// </summary>
        /// <param name="abname">AssetBundle名称</param>
        public AssetBundle GetAb(string abname)
        {
            // Only the first request reads the file. A null stored after a failed load is returned
            // again on later calls until UnloadAllAb clears the cache.
            if (!AbDict.ContainsKey(abname))
            {
                AbDict[abname] = AssetBundle.LoadFromFile(GetAbPath(abname));
            }
            return AbDict[abname];
        }

        public string GetAbPath(string abname)
        {
            for (int i = 0; i < abItems.Count; i++)
            {
                AbItem abItem = abItems[i];
                if (abItem.name == abname)
                {
                    // isStreaming chooses PATH_STREAMING over PATH as the folder, and the item's
                    // res is the file within it.
                    if (abItem.isStreaming)
                    {
                        return AbItem.PATH_STREAMING + "/" + abItem.res;
                    }
                    else
                    {
                        return AbItem.PATH + "/" + abItem.res;
                    }
                }
            }
            // Null when abname is not listed in abItems.
            return null;
        }

        public bool IsAbStreaming(string abname)
        {
            for (int i = 0; i < abItems.Count; i++)
            {
                AbItem abItem = abItems[i];
                if (abItem.name == abname)
                {
                    return abItem.isStreaming;
                }
            }
            // An unknown name counts as not streaming.
            return false;
        }

        public void UnloadAllAb()
        {
            foreach (var kvp in AbDict)
            {
                if (kvp.Value != null)
                {
                    // Unload(true) also unloads objects already loaded from the bundle.
                    kvp.Value.Unload(true);
                }
            }
            // Clearing lets the next GetAb load each bundle from file again.
            AbDict.Clear();
        }

        public Sprite GetRes(string resid)
        {
            // The bundle name is the text before the first underscore. For "ships_12" the bundle
            // is "ships", and the asset looked up inside it is the full "ships_12"; an id with no
            // underscore uses the whole id as bundle name.
            string[] strs = Regex.Split(resid, "_");
            string abname = strs[0];
            AssetBundle ab = GetAb(abname);
            if (ab == null)
            {
                Debug.LogError(abname + "库找不到");
                return null;
            }
            Sprite sp = ab.LoadAsset<Sprite>(resid);
            if (sp == null)
            {
                Debug.LogError(abname + "库中找不到" + resid);
            }
            return sp;
        }
        #endregion
	}
}

/// <summary>
/// Asset-bundle names kept as string constants.
/// </summary>
class ABNAME
{
    public const string SHIPS = "ships";
    public const string EUROPE = "europe";
    public const string CARIB = "carib";
    public const string CITYS = "citys";
    public const string SHIP_PIC = "shippic";
    public const string MUSIC = "music";
    public const string YYFIGHTSHIPS = "yyfightships";
}
