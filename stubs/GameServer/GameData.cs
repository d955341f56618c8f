// A stand-in for the game's resource host: the game data file that managers.DataProxy reads,
// built from small JSON tables with the project's own protobufdata classes, and the resource
// list (reslist.bytes) that names it.
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.Json;
using managers;
using ProtoBuf;
using protobufdata;

namespace gameserver
{
    public class GameData
    {
        /// <summary>The resource's name before the language: DataProxy loads "data" + lang.</summary>
        public const string Resource = "data";

        /// <summary>The languages that LangProxy may choose.</summary>
        private static readonly string[] langs = { LangType.chs, LangType.cht, LangType.en };

        /// <summary>The zlib-compressed protobuf of the Param.</summary>
        public readonly byte[] Bytes;
        public readonly string Md5;
        private readonly Param param = new Param();

        /// <summary>
        /// Each file of folder is one table: NAME.json holds the rows of Param.NAME (a JSON array
        /// of that table's class, by its property names).
        /// </summary>
        public GameData(string folder)
        {
            foreach (string file in Directory.GetFiles(folder, "*.json").OrderBy(f => f, StringComparer.Ordinal))
            {
                string table = Path.GetFileNameWithoutExtension(file);
                PropertyInfo property = typeof(Param).GetProperty(table);
                if (property == null)
                {
                    throw new InvalidDataException(file + ": Param has no table " + table);
                }
                IList rows = (IList)JsonSerializer.Deserialize(File.ReadAllText(file), property.PropertyType, Json.Properties);
                IList list = (IList)property.GetValue(param);
                foreach (object row in rows)
                {
                    list.Add(row);
                }
            }
            using (MemoryStream proto = new MemoryStream())
            {
                Serializer.Serialize(proto, param);
                proto.Position = 0;
                using (MemoryStream zipped = new MemoryStream())
                {
                    using (ZLibStream z = new ZLibStream(zipped, CompressionLevel.Optimal, true))
                    {
                        proto.CopyTo(z);
                    }
                    Bytes = zipped.ToArray();
                }
            }
            Md5 = Convert.ToHexString(MD5.HashData(Bytes)).ToLowerInvariant();
        }

        /// <summary>The file's resource name in one language: "datacht_MD5".</summary>
        private string Res(string lang)
        {
            return Resource + lang + "_" + Md5;
        }

        /// <summary>
        /// One "name_md5-size" line per language, joined by ResChecker's separator and
        /// with none after the last, since ResChecker reads every piece as an entry.
        /// </summary>
        public string ResList()
        {
            return string.Join("\r\n", langs.Select(lang => Res(lang) + "-" + Bytes.Length));
        }

        public bool HasRes(string name)
        {
            return langs.Any(lang => Res(lang) == name);
        }
    }
}
