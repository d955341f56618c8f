// A stand-in for the game server's answers: a folder with one JSON file per command, each the
// messages.down class of that name, by its property names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using ProtoBuf;

namespace gameserver
{
    public class Replies
    {
        private readonly string folder;

        public Replies(string folder)
        {
            this.folder = folder;
        }

        /// <summary>The client's class for a command's reply, null where it has none.</summary>
        public static Type DownType(string cmd)
        {
            Type type = typeof(service.codec.BinaryCodec).Assembly.GetType("messages.down." + cmd);
            return type != null && typeof(IExtensible).IsAssignableFrom(type) ? type : null;
        }

        /// <summary>Whether the folder holds a reply (only commands that name a class are looked up).</summary>
        public bool Has(string cmd)
        {
            return DownType(cmd) != null && File.Exists(Path(cmd));
        }

        /// <summary>
        /// The folder's reply for the command, read anew each time (the files may be edited while
        /// the server runs); an empty message of the class where the folder has none; null where
        /// the client has no class.
        /// </summary>
        public IExtensible Get(string cmd)
        {
            Type type = DownType(cmd);
            if (type == null)
            {
                return null;
            }
            if (!Has(cmd))
            {
                return (IExtensible)Activator.CreateInstance(type);
            }
            return (IExtensible)JsonSerializer.Deserialize(File.ReadAllText(Path(cmd)), type, Json.Properties);
        }

        /// <summary>The names of the fields that the folder's reply sets; none where it has no file.</summary>
        public HashSet<string> Names(string cmd)
        {
            HashSet<string> names = new HashSet<string>();
            if (Has(cmd))
            {
                using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(Path(cmd)), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
                {
                    foreach (JsonProperty property in doc.RootElement.EnumerateObject())
                    {
                        names.Add(property.Name);
                    }
                }
            }
            return names;
        }

        private string Path(string cmd)
        {
            return System.IO.Path.Combine(folder, cmd + ".json");
        }
    }
}
