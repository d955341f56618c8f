// Stand-in for the Unity engine: blank placeholders for the art and prefabs that do not ship,
// and a small PNG writer for Texture2D.EncodeToPNG.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine.StandIn
{
    public static class Placeholder
    {
        /// <summary>How many children a childless placeholder's art holds when they are counted.</summary>
        public const int Children = 6;

        /// <summary>
        /// A prefab asset outside the scene: its Transform.Find makes missing children and its
        /// GetComponent adds missing components. Instantiate puts a copy into the scene.
        /// </summary>
        public static GameObject Prefab(string name)
        {
            GameObject go = new GameObject(name);
            go.asset = true;
            go.placeholder = true;
            return go;
        }

        /// <summary>
        /// A scene object standing for art that the scene file would hold: like a placeholder
        /// prefab, but in the scene.
        /// </summary>
        public static GameObject SceneObject(string name, Transform parent = null)
        {
            GameObject go = new GameObject(name);
            go.placeholder = true;
            if (parent != null)
            {
                go.transform.SetParent(parent, false);
            }
            return go;
        }

        /// <summary>
        /// What a prefab's component holds that the art would give it: a blank sprite, the text
        /// parts of an input field.
        /// </summary>
        internal static void Fill(Component c)
        {
            if (c is UnityEngine.UI.Image)
            {
                ((UnityEngine.UI.Image)c).sprite = new Sprite { name = c.gameObject.name };
            }
            else if (c is SpriteRenderer)
            {
                ((SpriteRenderer)c).sprite = new Sprite { name = c.gameObject.name };
            }
            if (c is UnityEngine.UI.Selectable)
            {
                ((UnityEngine.UI.Selectable)c).targetGraphic = c.gameObject.GetComponent<UnityEngine.UI.Image>();
            }
            if (c is UnityEngine.UI.InputField)
            {
                UnityEngine.UI.InputField field = (UnityEngine.UI.InputField)c;
                field.textComponent = c.transform.Find("Text").gameObject.GetComponent<UnityEngine.UI.Text>();
                field.placeholder = c.transform.Find("Placeholder").gameObject.GetComponent<UnityEngine.UI.Text>();
            }
        }

        internal static Object Make(Type type, string name)
        {
            if (type == typeof(GameObject) || type == typeof(Object))
            {
                return Prefab(name);
            }
            if (typeof(Component).IsAssignableFrom(type))
            {
                return Prefab(name).GetComponent(type);
            }
            Object o = type == typeof(Texture2D) ? new Texture2D(1, 1) : (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }
    }

    internal static class Png
    {
        public static byte[] Encode(int width, int height, Color[] pixels)
        {
            MemoryStream raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    Color c = pixels[y * width + x];
                    raw.WriteByte(Byte(c.r));
                    raw.WriteByte(Byte(c.g));
                    raw.WriteByte(Byte(c.b));
                }
            }
            MemoryStream z = new MemoryStream();
            using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Optimal, true))
            {
                raw.Position = 0;
                raw.CopyTo(zs);
            }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] header = new byte[13];
            Put(header, 0, width);
            Put(header, 4, height);
            header[8] = 8;
            header[9] = 2;
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static byte Byte(float v)
        {
            return (byte)Math.Round(Mathf.Clamp01(v) * 255f);
        }

        private static void Put(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }

        private static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] len = new byte[4];
            Put(len, 0, data.Length);
            s.Write(len, 0, 4);
            byte[] body = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type).CopyTo(body, 0);
            data.CopyTo(body, 4);
            s.Write(body, 0, body.Length);
            byte[] crc = new byte[4];
            Put(crc, 0, (int)Crc(body));
            s.Write(crc, 0, 4);
        }

        private static uint Crc(byte[] data)
        {
            uint c = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                c ^= b;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                }
            }
            return c ^ 0xFFFFFFFF;
        }
    }
}
