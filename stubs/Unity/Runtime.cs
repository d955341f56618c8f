// Stand-in for the Unity engine (UnityEngine): the clock, logging, the application, input,
// resources with blank placeholders for missing art, and the asset types. Headless.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public static class Time
    {
        public static float time;
        public static float deltaTime;
        public static float unscaledTime;
        public static float unscaledDeltaTime;
        public static float realtimeSinceStartup;
        public static float timeScale = 1f;
        public static int frameCount;
    }

    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Write(LogType.Log, message);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message);
        }

        public static void LogException(Exception e)
        {
            Write(LogType.Exception, e);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Write(LogType.Log, string.Format(format, args));
        }

        private static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.Out.WriteLine(type == LogType.Log ? text : type + ": " + text);
            Application.Logged(text, type == LogType.Exception ? message.ToString() : "", type);
        }
    }

    public enum RuntimePlatform
    {
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        WindowsPlayer = 2,
        OSXEditor = 0,
        OSXPlayer = 1
    }

    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        ChineseSimplified = 40,
        ChineseTraditional = 41,
        Unknown = 42
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;

        /// <summary>A new process has no log callbacks: Engine.Reset drops them.</summary>
        internal static void ClearLogCallbacks()
        {
            logMessageReceived = null;
            logMessageReceivedThreaded = null;
        }

        public static string identifier = "com.example.seatrade";

        /// <summary>The machine's language; with none set, English, as the engine reports it.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                string culture = System.Globalization.CultureInfo.CurrentUICulture.Name;
                if (culture.StartsWith("zh"))
                {
                    return culture.Contains("TW") || culture.Contains("HK") || culture.Contains("Hant") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                }
                return culture.Length == 0 || culture.StartsWith("en") ? SystemLanguage.English : SystemLanguage.Unknown;
            }
        }

        /// <summary>There is no browser: the address is logged.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
        }

        public static RuntimePlatform platform
        {
            // This is always LinuxPlayer, whatever the host, where Unity reports the platform it
            // actually runs on.
            get { return RuntimePlatform.LinuxPlayer; }
        }

        public static bool isEditor
        {
            get { return false; }
        }

        /// <summary>A folder under the working directory.</summary>
        public static string persistentDataPath
        {
            get { return Folder("persistent"); }
        }

        public static string dataPath
        {
            get { return Folder("data"); }
        }

        /// <summary>The files that ship with the program (StreamingAssets beside it).</summary>
        public static string streamingAssetsPath
        {
            get
            {
                string shipped = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
                return Directory.Exists(shipped) ? shipped : Folder("streaming");
            }
        }

        public static string temporaryCachePath
        {
            get { return Folder("cache"); }
        }

        public static string version = "1.0.0";
        public static int targetFrameRate = 30;
        public static bool runInBackground;

        private static string Folder(string name)
        {
            string path = Path.Combine(Directory.GetCurrentDirectory(), "unitydata", name);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>The player ends when the frame is done: the host stops and sends OnApplicationQuit.</summary>
        public static void Quit()
        {
            Engine.QuitRequested = true;
        }

        internal static void Logged(string condition, string stackTrace, LogType type)
        {
            LogCallback cb = logMessageReceived;
            if (cb != null)
            {
                cb(condition, stackTrace, type);
            }
            cb = logMessageReceivedThreaded;
            if (cb != null)
            {
                cb(condition, stackTrace, type);
            }
        }
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Return = 13,
        Escape = 27,
        Space = 32,
        A = 97
    }

    /// <summary>
    /// There is no keyboard or mouse: nothing is pressed but the key that the engine's Press holds
    /// for one frame, and mouse button 0 that its Touch holds down for one frame and lets up in the next.
    /// </summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool anyKey;
        public static bool anyKeyDown;
        internal static KeyCode pressed = KeyCode.None;
        internal static bool mouseDown;
        internal static bool mouseUp;

        public static bool GetKeyDown(KeyCode key)
        {
            return key != KeyCode.None && key == pressed;
        }

        public static bool GetKey(KeyCode key)
        {
            return key != KeyCode.None && key == pressed;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && mouseDown;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && mouseUp;
        }

        public static bool GetMouseButton(int button)
        {
            return button == 0 && mouseDown;
        }

        public static int touchCount
        {
            get { return 0; }
        }
    }

    /// <summary>
    /// No art ships: a missing prefab loads as a blank placeholder object, textures and sprites
    /// as 1x1 images, text assets as empty text.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Without a type, what the path holds decides: the project keeps prefabs in Prefabs folders,
        /// and images elsewhere.
        /// </summary>
        public static Object Load(string path)
        {
            // A Prefabs folder, at the top (Prefabs/...) or deeper (View/Fight/Prefabs/...), holds prefabs.
            bool prefab = (path ?? "").StartsWith("Prefabs/", StringComparison.OrdinalIgnoreCase)
                || (path ?? "").IndexOf("/Prefabs/", StringComparison.OrdinalIgnoreCase) >= 0;
            return Load(path, prefab ? typeof(GameObject) : typeof(Texture2D));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path, Type type)
        {
            // This never returns null: any path, present or not, gives a placeholder named after
            // its last segment, unlike Unity, which returns null for an asset it cannot find.
            return Placeholder.Make(type, Path.GetFileName(path ?? ""));
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            // This is always empty, unlike Unity, which returns every asset of the type under the
            // folder.
            return new T[0];
        }

        public static Object[] LoadAll(string path)
        {
            return new Object[0];
        }

        public static void UnloadUnusedAssets()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public class Texture : Object
    {
        public int width = 1;
        public int height = 1;
    }

    public enum TextureFormat
    {
        Alpha8 = 1,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5
    }

    public class Texture2D : Texture
    {
        private Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height)
        {
        }

        /// <summary>Nothing is drawn, so the screen reads as black.</summary>
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            // The whole texture is blackened, ignoring the source rectangle and the destination
            // offset that Unity uses to copy that part of the screen.
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i] = Color.black;
            }
        }

        public void Apply()
        {
        }

        public byte[] EncodeToPNG()
        {
            return Png.Encode(width, height, pixels);
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture = new Texture2D(1, 1);
        private Rect area = new Rect(0f, 0f, 1f, 1f);
        public Vector2 pivot;

        public Rect rect
        {
            get { return area; }
        }

        public Rect textureRect
        {
            get { return area; }
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, area = rect, pivot = pivot, name = texture == null ? "" : texture.name };
        }
    }

    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            // This never returns null: any name gives a new shader, unlike Unity, which returns
            // null for a shader it cannot find.
            return new Shader { name = name };
        }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, float> values = new Dictionary<string, float>();

        public Shader shader;

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader == null ? "" : shader.name;
        }

        public void SetInt(string property, int value)
        {
            values[property] = value;
        }

        public int GetInt(string property)
        {
            float v;
            return values.TryGetValue(property, out v) ? (int)v : 0;
        }

        public void SetFloat(string property, float value)
        {
            values[property] = value;
        }

        public float GetFloat(string property)
        {
            float v;
            return values.TryGetValue(property, out v) ? v : 0f;
        }
    }

    public class TextAsset : Object
    {
        public string text = "";
        public byte[] bytes = new byte[0];
    }

    public class ParticleSystem : Component
    {
        public struct MainModule
        {
            public float duration;
        }

        public bool isPlaying;
        public float time;
        public MainModule main = new MainModule { duration = 1f };

        public bool isStopped
        {
            get { return !isPlaying; }
        }

        public void Simulate(float t, bool withChildren, bool restart)
        {
            // Only the time field moves, where Unity also advances the particles themselves.
            time = restart ? t : time + t;
        }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }
}
