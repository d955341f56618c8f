/*
 * Parses one bundle list entry of the form name_md5-size into its fields. For example,
 * "ui_ab12-2048" gives res "ui_ab12", size 2048, name "ui" and md5 "ab12". IsSame treats two
 * entries as the same bundle only when name, md5 and size all match.
 */
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using messages;
using framework.service;

namespace scene.main.loading
{
    /// <summary>
    /// asset bundle 项目
    /// </summary>
    public class AbItem
    {

        public const string SEP = "-";
        public const string MD5_SEP= "_";

        /// <summary>
        /// PATH is the folder that downloaded bundles are written to, and PATH_STREAMING is the
        /// folder under streaming assets.
        /// </summary>
        public static string PATH = Path.Combine(Application.persistentDataPath, "ab");
        public static string PATH_STREAMING = Path.Combine(Application.streamingAssetsPath, "ab");

        /// <summary>
        /// 资源名
        /// </summary>
        public string res;
        /// <summary>
        /// MD5
        /// </summary>
        public string md5;
        /// <summary>
        /// 文件尺寸
        /// </summary>
        public long size;
        /// <summary>
        /// 是否从流动加载
        /// </summary>
        public bool isStreaming;

        /// <summary>
        /// 文件名
        /// </summary>
        public string fullName;

        /// <summary>
        /// 文件名
        /// </summary>
        public string name;

        public AbItem(string info)
        {
            // Regex.Split splits at every "-", but only the first two pieces are used.
            var arr = Regex.Split(info, SEP);
            res = arr[0];
            
            if (arr.Length > 1)
            {
                // When there is no size part, size stays 0. A size that is not a number makes
                // long.Parse throw.
                size = long.Parse(arr[1]);
            }
            arr = Regex.Split(res, MD5_SEP);
            // Only the text before the first "_" becomes the name, and the second piece becomes
            // md5.
            name = arr[0];
            if (arr.Length>1)
            {
                md5 = arr[1];
            }
        }
        public bool IsSame(AbItem ab)
        {
            // An entry without md5 has null there, so it matches only another entry without md5.
            return this.name == ab.name && this.md5 == ab.md5 && size == ab.size;
        }

    }
}
