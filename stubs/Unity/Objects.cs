// Stand-in for the Unity engine (UnityEngine): objects, game objects, components and the
// transform hierarchy. Headless: nothing is drawn. Written from the calls of the project's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        internal bool destroyed;
        internal bool destroyQueued;

        /// <summary>A component's name is its game object's name, as in Unity.</summary>
        public string name
        {
            get
            {
                Component c = this as Component;
                return c != null && c.gameObjectRef != null ? c.gameObjectRef.name : objectName;
            }
            set
            {
                Component c = this as Component;
                if (c != null && c.gameObjectRef != null)
                {
                    c.gameObjectRef.name = value;
                }
                else
                {
                    objectName = value;
                }
            }
        }

        public HideFlags hideFlags;

        public int GetInstanceID()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return (name ?? "") + " (" + GetType().FullName + ")";
        }

        // Unity's destroyed objects compare equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        public override bool Equals(object other)
        {
            return other is Object ? this == (Object)other : (other == null && destroyed);
        }

        public override int GetHashCode()
        {
            return GetInstanceID();
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed || obj.destroyQueued)
            {
                return;
            }
            obj.destroyQueued = true;
            Engine.QueueDestroy(obj, t);
        }

        public static void DestroyObject(Object obj, float t)
        {
            Destroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (!ReferenceEquals(obj, null))
            {
                Engine.DestroyNow(obj);
            }
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null)
            {
                // Marks the root of the object's hierarchy; Unity acts only on root objects or
                // components on them, and for a child it just warns and leaves it to be unloaded
                // with its scene.
                go.transform.root.gameObject.keep = true;
            }
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Engine.Clone(original, null, false);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Engine.Clone(original, parent, false);
        }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Engine.Clone(original, parent, worldPositionStays);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T clone = (T)Engine.Clone(original, null, false);
            Transform t = (clone as GameObject)?.transform ?? (clone as Component)?.transform;
            if (t != null)
            {
                t.position = position;
                t.rotation = rotation;
            }
            return clone;
        }

        public static Object Instantiate(Object original)
        {
            return Engine.Clone(original, null, false);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return Engine.LiveObjects().SelectMany(g => g.components).OfType<T>().FirstOrDefault();
        }
    }

    [Flags]
    public enum HideFlags
    {
        None = 0,
        HideInHierarchy = 1,
        HideInInspector = 2,
        DontSaveInEditor = 4,
        NotEditable = 8,
        DontSaveInBuild = 16,
        DontUnloadUnusedAsset = 32,
        DontSave = 52,
        HideAndDontSave = 61
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool keep;
        // A placeholder stands for a missing prefab: Find makes missing children and
        // GetComponent adds missing components.
        internal bool placeholder;
        // An asset (a loaded prefab) is outside the scene: never active, found or updated.
        internal bool asset;

        public int layer;
        public string tag = "Untagged";

        public SceneManagement.Scene scene
        {
            get { return new SceneManagement.Scene { name = StandIn.Engine.ActiveScene }; }
        }

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            // Every object here gets a RectTransform as its first component, so casting any
            // transform to RectTransform succeeds; Unity gives a plain Transform to an object made
            // this way.
            components.Add(new RectTransform { gameObjectRef = this });
            Engine.Register(this);
        }

        public GameObject(string name, params Type[] types) : this(name)
        {
            foreach (Type t in types)
            {
                AddComponent(t);
            }
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (destroyed)
                {
                    return false;
                }
                for (Transform t = transform; t != null; t = t.parent)
                {
                    if (!t.gameObject.active || t.gameObject.asset)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (active == value || destroyed)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            active = value;
            Engine.ActivationChanged(this, wasActive);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                return transform;
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObjectRef = this;
            components.Add(c);
            if (placeholder)
            {
                Placeholder.Fill(c);
            }
            Engine.Added(c);
            return c;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c) && !c.destroyed)
                {
                    return c;
                }
            }
            if (placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
            {
                return AddComponent(type);
            }
            return null;
        }

        public Component GetComponent(string type)
        {
            return components.FirstOrDefault(c => c.GetType().Name == type && !c.destroyed);
        }

        public T[] GetComponents<T>()
        {
            return components.Where(c => c is T && !c.destroyed).Cast<T>().ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T found = GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
            // A placeholder's art holds what the code asks of it, as with GetComponent.
            if (found == null && placeholder)
            {
                return GetComponent<T>();
            }
            return found;
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            Collect(transform, includeInactive, found);
            return found.ToArray();
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
        {
            result.Clear();
            Collect(transform, includeInactive, result);
        }

        private static void Collect<T>(Transform t, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !t.gameObject.activeInHierarchy)
            {
                return;
            }
            found.AddRange(t.gameObject.GetComponents<T>());
            foreach (Transform child in t.children.ToArray())
            {
                Collect(child, includeInactive, found);
            }
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponents<T>().FirstOrDefault();
                if (c != null)
                {
                    return c;
                }
            }
            return default(T);
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in components.ToArray())
            {
                if (value == null)
                {
                    Engine.Call(c, methodName);
                }
                else
                {
                    Engine.Call(c, methodName, value);
                }
            }
        }

        public bool CompareTag(string value)
        {
            return tag == value;
        }

        /// <summary>
        /// A name without '/' finds any active object of that name; a path starts at a root.
        /// </summary>
        public static GameObject Find(string name)
        {
            if (name == null)
            {
                return null;
            }
            // Leading slashes are dropped, so "/Name" finds any active object named Name at any
            // depth; in Unity a leading slash limits the search to root objects.
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            if (slash < 0)
            {
                return Engine.LiveObjects().FirstOrDefault(g => g.name == path && g.activeInHierarchy);
            }
            string rootName = path.Substring(0, slash);
            foreach (GameObject root in Engine.LiveObjects().Where(g => g.transform.parent == null && g.name == rootName && g.activeInHierarchy))
            {
                Transform t = root.transform.FindStrict(path.Substring(slash + 1));
                if (t != null && t.gameObject.activeInHierarchy)
                {
                    return t.gameObject;
                }
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            // A tag that no object carries gives null here; Unity throws for a tag not defined in
            // the project's tag list and gives null only for a defined tag with no active object.
            return Engine.LiveObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        internal GameObject gameObjectRef;

        public GameObject gameObject
        {
            get { return gameObjectRef; }
        }

        public Transform transform
        {
            get { return gameObjectRef.transform; }
        }

        public string tag
        {
            get { return gameObjectRef.tag; }
            set { gameObjectRef.tag = value; }
        }

        public T GetComponent<T>()
        {
            return gameObjectRef.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return gameObjectRef.GetComponent(type);
        }

        public T[] GetComponents<T>()
        {
            return gameObjectRef.GetComponents<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObjectRef.GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return gameObjectRef.GetComponentInChildren<T>(includeInactive);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return gameObjectRef.GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return gameObjectRef.GetComponentsInChildren<T>(includeInactive);
        }

        public T GetComponentInParent<T>()
        {
            return gameObjectRef.GetComponentInParent<T>();
        }

        public bool CompareTag(string value)
        {
            return gameObjectRef.tag == value;
        }

        public void SendMessage(string methodName)
        {
            gameObjectRef.SendMessage(methodName);
        }
    }

    public class Behaviour : Component
    {
        internal bool enabledFlag = true;

        public bool enabled
        {
            get { return enabledFlag; }
            set
            {
                if (enabledFlag == value)
                {
                    return;
                }
                enabledFlag = value;
                Engine.EnabledChanged(this);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return enabledFlag && gameObjectRef != null && gameObjectRef.activeInHierarchy; }
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentRef;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent
        {
            get { return parentRef; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.parentRef != null)
                {
                    t = t.parentRef;
                }
                return t;
            }
        }

        private bool templateMade;
        /// <summary>
        /// Made by Find under a placeholder that already counted its children: a named part of the
        /// art, not one of the items that childCount and GetChild list (a loop over childCount
        /// that finds parts by name would otherwise grow the count it runs to).
        /// </summary>
        private bool namedPart;

        /// <summary>
        /// A placeholder's art holds a few children (the slots and templates that lists fill and
        /// clone): a childless placeholder makes them, once.
        /// </summary>
        public int childCount
        {
            get
            {
                if (children.Count == 0 && gameObject.placeholder && !templateMade)
                {
                    templateMade = true;
                    for (int i = 0; i < Placeholder.Children; i++)
                    {
                        Placeholder.SceneObject("child" + i, this);
                    }
                }
                return children.Count(c => !c.namedPart);
            }
        }

        public Vector3 position
        {
            get
            {
                Vector3 p = localPosition;
                for (Transform t = parentRef; t != null; t = t.parentRef)
                {
                    // Only parent scale and offset are applied, and parent rotation is ignored: a
                    // child at local (1, 0, 0) under a parent at (5, 0, 0) with scale 2 reads (7,
                    // 0, 0) whatever the parent's rotation, unlike Unity. The setter below
                    // likewise divides out scale only.
                    p = new Vector3(p.x * t.localScale.x, p.y * t.localScale.y, p.z * t.localScale.z) + t.localPosition;
                }
                return p;
            }
            set
            {
                Vector3 p = parentRef == null ? Vector3.zero : parentRef.position;
                Vector3 s = parentRef == null ? Vector3.one : parentRef.lossyScale;
                localPosition = new Vector3(Div(value.x - p.x, s.x), Div(value.y - p.y, s.y), Div(value.z - p.z, s.z));
            }
        }

        private static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }

        public Vector3 lossyScale
        {
            get
            {
                Vector3 s = localScale;
                for (Transform t = parentRef; t != null; t = t.parentRef)
                {
                    s = new Vector3(s.x * t.localScale.x, s.y * t.localScale.y, s.z * t.localScale.z);
                }
                return s;
            }
        }

        public Quaternion rotation
        {
            // Rotation and eulerAngles here are the local values with no parent rotation combined
            // in; in Unity the world rotation includes every parent's.
            get { return localRotation; }
            set { localRotation = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        public Vector3 eulerAngles
        {
            get { return localEulerAngles; }
            set { localEulerAngles = value; }
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        /// <summary>
        /// The worldPositionStays flag is ignored: localPosition, localRotation and localScale are
        /// kept, so the world position moves with the new parent, which in Unity happens only when
        /// the flag is false.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parentRef)
            {
                return;
            }
            bool wasActive = gameObject.activeInHierarchy;
            if (parentRef != null)
            {
                parentRef.children.Remove(this);
            }
            parentRef = p;
            if (p != null)
            {
                p.children.Add(this);
            }
            Engine.ActivationChanged(gameObject, wasActive);
        }

        /// <summary>Under a placeholder, missing children up to index are made on demand.</summary>
        public Transform GetChild(int index)
        {
            while (gameObject.placeholder && index >= childCount && index >= 0)
            {
                Placeholder.SceneObject("child" + childCount, this);
            }
            List<Transform> items = children.Where(c => !c.namedPart).ToList();
            if (index < 0 || index >= items.Count)
            {
                throw new UnityException("Transform child out of bounds");
            }
            return items[index];
        }

        public int GetSiblingIndex()
        {
            return parentRef == null ? 0 : parentRef.children.IndexOf(this);
        }

        public void SetSiblingIndex(int index)
        {
            if (parentRef == null)
            {
                return;
            }
            parentRef.children.Remove(this);
            parentRef.children.Insert(Math.Max(0, Math.Min(index, parentRef.children.Count)), this);
        }

        public void SetAsFirstSibling()
        {
            SetSiblingIndex(0);
        }

        public void SetAsLastSibling()
        {
            SetSiblingIndex(int.MaxValue);
        }

        public bool IsChildOf(Transform p)
        {
            for (Transform t = this; t != null; t = t.parentRef)
            {
                if (t == p)
                {
                    return true;
                }
            }
            return false;
        }

        public void DetachChildren()
        {
            foreach (Transform child in children.ToArray())
            {
                child.SetParent(null);
            }
        }

        /// <summary>
        /// Finds a child by name or path ("a/b"), active or not. Under a placeholder the missing
        /// part of the path is made on demand.
        /// </summary>
        public Transform Find(string path)
        {
            Transform found = FindStrict(path);
            if (found == null && gameObject.placeholder && !string.IsNullOrEmpty(path))
            {
                Transform t = this;
                foreach (string part in path.Split('/'))
                {
                    Transform next = t.children.FirstOrDefault(c => c.name == part);
                    if (next == null)
                    {
                        GameObject go = new GameObject(part);
                        go.placeholder = true;
                        go.transform.SetParent(t, false);
                        go.transform.namedPart = t.templateMade;
                        next = go.transform;
                    }
                    t = next;
                }
                found = t;
            }
            return found;
        }

        public Transform FindChild(string path)
        {
            return Find(path);
        }

        internal Transform FindStrict(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0)
                {
                    continue;
                }
                t = t.children.FirstOrDefault(c => c.name == part && !c.destroyed);
                if (t == null)
                {
                    return null;
                }
            }
            return t;
        }

        public void Translate(Vector3 translation)
        {
            // Adds straight to localPosition. Unity's Translate moves along the object's own
            // rotated axes by a world distance, so here any rotation is ignored and parent scale
            // scales the move.
            localPosition += translation;
        }

        public void Rotate(Vector3 eulers)
        {
            localEulerAngles += eulers;
        }

        /// <summary>
        /// Empty: the transform is left unchanged, whereas Unity turns it to face the target.
        /// </summary>
        public void LookAt(Transform target)
        {
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
        public Vector2 sizeDelta = new Vector2(100f, 100f);
        public Vector2 anchorMin = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax = new Vector2(0.5f, 0.5f);
        public Vector2 pivot = new Vector2(0.5f, 0.5f);
        /// <summary>
        /// Plain fields here, independent of anchoredPosition and sizeDelta; in Unity, setting the
        /// offsets changes those values, and reading the offsets derives them from those values.
        /// </summary>
        public Vector2 offsetMin;
        public Vector2 offsetMax;

        public Vector3 anchoredPosition3D
        {
            get { return new Vector3(anchoredPosition.x, anchoredPosition.y, localPosition.z); }
            // Drops value.z; Unity's setter also writes z into localPosition.
            set { anchoredPosition = new Vector2(value.x, value.y); }
        }

        public Rect rect
        {
            // Size comes from sizeDelta alone, which matches Unity only when anchorMin equals
            // anchorMax; with stretched anchors Unity adds the parent's size times the anchor
            // spread. SetSizeWithCurrentAnchors below likewise just writes sizeDelta.
            get { return new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); }
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            if (axis == Axis.Horizontal)
            {
                sizeDelta = new Vector2(size, sizeDelta.y);
            }
            else
            {
                sizeDelta = new Vector2(sizeDelta.x, size);
            }
        }

        public enum Axis
        {
            Horizontal,
            Vertical
        }
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message)
        {
        }
    }
}
