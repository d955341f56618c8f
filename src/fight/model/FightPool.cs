using System.Collections.Generic;
using fight.view;
using managers;
using map.model;
using static protobufdata.Param;
using UnityEngine;

namespace fight.model
{
    /// <summary>
    /// Shared store of the battle's objects. Effects are prefabs under View/Fight/Prefabs named by
    /// FightEftName; an effect is reused once it has been hidden again. Ship faces are kept per
    /// ship id and reused after ReturnFace.
    /// </summary>
    public static class FightPool
    {
        private const string PREFAB_PATH = "View/Fight/Prefabs/";

        private static Dictionary<string, List<PoolObj>> objDict = new Dictionary<string, List<PoolObj>>();
        private static Dictionary<int, List<FightShipFace>> faceDict = new Dictionary<int, List<FightShipFace>>();
        private static MapAb ab;

        /// <summary>
        /// The ship details panel that all battle ships share.
        /// </summary>
        public static FightShipTips Tips
        {
            get { return FightShipTips.Init(); }
        }

        /// <summary>
        /// A fresh copy of a UI prefab, not pooled: the caller keeps and reuses it.
        /// </summary>
        public static GameObject GetPrefab(string name)
        {
            return GetPrefab(name, null);
        }

        public static GameObject GetPrefab(string name, Transform parent)
        {
            GameObject prefab = Proxies.res.Load(PREFAB_PATH + name) as GameObject;
            GameObject go = GameObject.Instantiate(prefab, parent, false);
            go.name = name;
            return go;
        }

        public static PoolObj GetObj(string name)
        {
            return GetObj<PoolObj>(name, null);
        }

        public static PoolObj GetObj(string name, Transform parent)
        {
            return GetObj<PoolObj>(name, parent);
        }

        /// <summary>
        /// A hidden effect moved under parent (the scene root when null), keeping its local
        /// transform. It stays out of the pool until it has been shown and hidden again.
        /// </summary>
        public static T GetObj<T>(string name, Transform parent) where T : PoolObj
        {
            string key = typeof(T).Name + "/" + name;
            List<PoolObj> list;
            if (!objDict.TryGetValue(key, out list))
            {
                list = new List<PoolObj>();
                objDict[key] = list;
            }

            T obj = null;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                PoolObj item = list[i];
                // Objects destroyed with their parent or with the scene leave the pool.
                if (item == null)
                {
                    list.RemoveAt(i);
                    continue;
                }
                if (obj == null && !item.inUse && !item.gameObject.activeSelf)
                {
                    obj = item as T;
                }
            }

            if (obj == null)
            {
                GameObject prefab = Proxies.res.Load(PREFAB_PATH + name) as GameObject;
                GameObject go = GameObject.Instantiate(prefab);
                go.name = name;
                go.SetActive(false);
                obj = go.GetComponent<T>();
                if (obj == null)
                {
                    obj = go.AddComponent<T>();
                }
                list.Add(obj);
            }

            obj.inUse = true;
            obj.transform.SetParent(parent, false);
            return obj;
        }

        /// <summary>
        /// A face for the ship: one of the same ship id that was returned, or a new one.
        /// </summary>
        public static FightShipFace GetFace(Ship ship)
        {
            List<FightShipFace> list;
            if (faceDict.TryGetValue(ship.id, out list))
            {
                while (list.Count > 0)
                {
                    FightShipFace face = list[list.Count - 1];
                    list.RemoveAt(list.Count - 1);
                    // A face destroyed with an old battle scene cannot be used again.
                    if (face.transform != null)
                    {
                        return face;
                    }
                }
            }

            if (ab == null)
            {
                ab = new MapAb();
            }
            return new FightShipFace(ab, ship);
        }

        /// <summary>
        /// Resets and hides the face and keeps it for the next battle with that ship.
        /// </summary>
        public static void ReturnFace(FightShipFace face)
        {
            face.Reset();
            List<FightShipFace> list;
            if (!faceDict.TryGetValue(face.data.id, out list))
            {
                list = new List<FightShipFace>();
                faceDict[face.data.id] = list;
            }
            list.Add(face);
        }
    }
}
