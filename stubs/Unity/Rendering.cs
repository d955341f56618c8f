// Stand-in for the Unity engine (UnityEngine): cameras, canvases, sprite renderers, colliders,
// animators, fonts and asset bundles. Nothing is drawn; sizes come from the stand-in's screen.
using System;
using System.IO;

namespace UnityEngine
{
    public struct Vector4
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static implicit operator Vector4(Vector3 v)
        {
            return new Vector4(v.x, v.y, v.z, 0f);
        }
    }

    public struct Bounds
    {
        public Vector3 center;
        public Vector3 size;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            this.size = size;
        }

        public Vector3 extents
        {
            get { return size * 0.5f; }
        }

        public Vector3 min
        {
            get { return center - extents; }
        }

        public Vector3 max
        {
            get { return center + extents; }
        }
    }

    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight
    }

    public enum FontStyle
    {
        Normal,
        Bold,
        Italic,
        BoldAndItalic
    }

    public enum HorizontalWrapMode
    {
        Wrap,
        Overflow
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public enum DeviceType
    {
        Unknown,
        Handheld,
        Console,
        Desktop
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get { return Environment.MachineName; }
        }

        public static string deviceName
        {
            get { return Environment.MachineName; }
        }

        public static string deviceModel
        {
            get { return "headless"; }
        }

        public static string operatingSystem
        {
            get { return Environment.OSVersion.ToString(); }
        }

        public static DeviceType deviceType
        {
            get { return DeviceType.Desktop; }
        }

        public static int systemMemorySize
        {
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
        public Material material;

        /// <summary>
        /// The box is centred on the transform's position and sized by its lossy scale, not fitted
        /// to what is drawn as in Unity, so an unscaled renderer is always one unit across.
        /// </summary>
        public Bounds bounds
        {
            get { return new Bounds(transform.position, transform.lossyScale); }
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
        public bool flipX;
        public bool flipY;
    }

    public class Camera : Behaviour
    {
        public static Camera main;
        public float orthographicSize = 5f;
        public bool orthographic = true;
        public float depth;
        public int cullingMask = -1;

        public float aspect
        {
            get { return (float)Screen.width / Screen.height; }
        }

        public Rect pixelRect
        {
            get { return new Rect(0f, 0f, Screen.width, Screen.height); }
        }

        public int pixelWidth
        {
            get { return Screen.width; }
        }

        public int pixelHeight
        {
            get { return Screen.height; }
        }

        /// <summary>An orthographic camera: a world unit is 2*orthographicSize/height pixels.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            // The camera's rotation is ignored, and the math is always orthographic, even with
            // orthographic set to false, where Unity projects in perspective.
            float unit = Screen.height / (2f * orthographicSize);
            Vector3 p = transform.position;
            return new Vector3((position.x - p.x) * unit + Screen.width / 2f, (position.y - p.y) * unit + Screen.height / 2f, position.z - p.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unit = (2f * orthographicSize) / Screen.height;
            Vector3 p = transform.position;
            return new Vector3((position.x - Screen.width / 2f) * unit + p.x, (position.y - Screen.height / 2f) * unit + p.y, position.z + p.z);
        }
    }

    public enum RenderMode
    {
        ScreenSpaceOverlay,
        ScreenSpaceCamera,
        WorldSpace
    }

    public class Canvas : Behaviour
    {
        public RenderMode renderMode;
        public Camera worldCamera;
        public int sortingOrder;
        public bool overrideSorting;
        public int sortingLayerID;
        public float planeDistance = 100f;
        public float scaleFactor = 1f;

        public Rect pixelRect
        {
            get { return new Rect(0f, 0f, Screen.width, Screen.height); }
        }
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
        public bool interactable = true;
        public bool blocksRaycasts = true;
    }

    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            // The cam argument is ignored and the result is always true, whereas Unity also takes
            // the camera, rotation and scale into account and returns false when the point misses
            // the rectangle's plane.
            Vector3 p = rect.position;
            localPoint = new Vector2(screenPoint.x - Screen.width / 2f - p.x, screenPoint.y - Screen.height / 2f - p.y);
            return true;
        }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset;
        public bool isTrigger;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;

        public Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Bounds(transform.position + (Vector3)offset, new Vector3(size.x * s.x, size.y * s.y, 0f));
            }
        }
    }

    public class Animator : Behaviour
    {
        public float speed = 1f;
        public string state;

        public void Play(string stateName)
        {
            state = stateName;
        }

        public void SetTrigger(string name)
        {
            // This sets the state to the trigger's name, whereas Unity only sets a trigger
            // parameter that the controller's transitions then consume.
            state = name;
        }
    }

    public class AudioClip : Object
    {
        public float length;
    }

    /// <summary>There is no sound device: a source keeps what it would play.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1f;
        public bool mute;
        public bool playOnAwake = true;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = clip != null;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip oneShot)
        {
        }

        public void PlayOneShot(AudioClip oneShot, float volumeScale)
        {
        }
    }

    /// <summary>Nothing is drawn: clearing the screen does nothing.</summary>
    public static class GL
    {
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor)
        {
        }
    }

    public class Font : Object
    {
    }

    /// <summary>Bundles are not shipped: a bundle's assets load as blank placeholders.</summary>
    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromFile(string path)
        {
            // The file is never read, so a path to a missing file still gives a bundle, where
            // Unity returns null.
            return new AssetBundle { name = Path.GetFileName(path) };
        }

        public T LoadAsset<T>(string assetName) where T : Object
        {
            return Resources.Load<T>(assetName);
        }

        public Object LoadAsset(string assetName)
        {
            return Resources.Load(assetName);
        }

        public T[] LoadAssetWithSubAssets<T>(string assetName) where T : Object
        {
            return new T[] { Resources.Load<T>(assetName) };
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DisallowMultipleComponent : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class FormerlySerializedAs : System.Attribute
    {
        public FormerlySerializedAs(string oldName)
        {
        }
    }
}
