// Stand-in for the Unity engine's player loop. Not part of Unity's API: the start (start/) and
// the tests drive it. It keeps the live objects, calls the MonoBehaviour messages as Unity does,
// runs coroutines, Invoke and queued destruction, and builds registered scenes by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.StandIn
{
    public static class Engine
    {
        /// <summary>The fixed length of one frame, in seconds.</summary>
        public const float FrameStep = 1f / 30f;

        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<InvokeItem> invokes = new List<InvokeItem>();
        private static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        private static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        private static string pendingScene;
        private static AsyncOperation pendingSceneOp;

        /// <summary>Exceptions that messages threw; Unity logs them and goes on.</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();

        /// <summary>Runs once a frame after Update (the tween engine hooks in here).</summary>
        public static event Action FrameTick;

        public static string ActiveScene = "";

        /// <summary>Set by Application.Quit: the host runs no more frames and quits.</summary>
        public static bool QuitRequested;

        /// <summary>The server that every web address is pointed at (set by the host), or null.</summary>
        public static string WebHost;

        internal static void Register(GameObject go)
        {
            objects.Add(go);
        }

        internal static IEnumerable<GameObject> LiveObjects()
        {
            return objects.Where(g => !g.destroyed && !g.transform.root.gameObject.asset).ToArray();
        }

        /// <summary>The root objects, as the hierarchy shows them.</summary>
        public static GameObject[] Roots()
        {
            return objects.Where(g => !g.destroyed && g.transform.parent == null && !g.asset).ToArray();
        }

        /// <summary>Registers a scene: building it makes its root objects and adds its scripts.</summary>
        public static void RegisterScene(string name, Action build)
        {
            scenes[name] = build;
        }

        internal static AsyncOperation QueueScene(string name)
        {
            if (!scenes.ContainsKey(name))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return new AsyncOperation();
            }
            pendingScene = name;
            AsyncOperation op = new AsyncOperation();
            bool[] loaded = new bool[1];
            op.done = () => loaded[0];
            pendingSceneOp = op;
            op.progressOf = () => 0.9f;
            loadedFlags[op] = loaded;
            return op;
        }

        private static readonly Dictionary<AsyncOperation, bool[]> loadedFlags = new Dictionary<AsyncOperation, bool[]>();

        private static void LoadPendingScene()
        {
            string name = pendingScene;
            AsyncOperation op = pendingSceneOp;
            pendingScene = null;
            pendingSceneOp = null;
            foreach (GameObject root in Roots())
            {
                if (!root.keep)
                {
                    DestroyNow(root);
                }
            }
            ActiveScene = name;
            scenes[name]();
            if (op != null)
            {
                loadedFlags[op][0] = true;
                loadedFlags.Remove(op);
                op.Complete();
            }
        }

        /// <summary>Runs one frame of the player loop.</summary>
        public static void Frame()
        {
            // The clock moves by the fixed FrameStep every frame (time and deltaTime scaled by
            // Time.timeScale), and realtimeSinceStartup moves by the same step, whereas Unity
            // measures real elapsed time.
            Time.frameCount++;
            Time.deltaTime = FrameStep * Time.timeScale;
            Time.unscaledDeltaTime = FrameStep;
            Time.time += Time.deltaTime;
            Time.unscaledTime += FrameStep;
            Time.realtimeSinceStartup += FrameStep;

            // No FixedUpdate or OnGUI message is ever sent by this loop, unlike Unity's, which
            // calls them on enabled behaviours of active objects.
            MonoBehaviour[] behaviours = Behaviours();
            foreach (MonoBehaviour b in behaviours)
            {
                if (!b.started && b.isActiveAndEnabled && !b.destroyed)
                {
                    b.started = true;
                    object r = Call(b, "Start");
                    if (r is IEnumerator)
                    {
                        StartCoroutine(b, (IEnumerator)r);
                    }
                }
            }
            foreach (MonoBehaviour b in behaviours)
            {
                if (b.started && b.isActiveAndEnabled && !b.destroyed)
                {
                    Call(b, "Update");
                }
            }
            RunInvokes();
            StepCoroutines(false);
            Action tick = FrameTick;
            if (tick != null)
            {
                Safe(tick);
            }
            foreach (MonoBehaviour b in Behaviours())
            {
                if (b.started && b.isActiveAndEnabled && !b.destroyed)
                {
                    Call(b, "LateUpdate");
                }
            }
            StepCoroutines(true);
            RunDestroyQueue();
            if (pendingScene != null)
            {
                LoadPendingScene();
            }
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Frame();
            }
        }

        /// <summary>Runs one frame with key down in it (GetKeyDown, GetKey, anyKey), then up again.</summary>
        public static void Press(KeyCode key)
        {
            Input.pressed = key;
            Input.anyKey = Input.anyKeyDown = true;
            Frame();
            Input.pressed = KeyCode.None;
            Input.anyKey = Input.anyKeyDown = false;
        }

        /// <summary>
        /// A touch at a screen point: one frame with mouse button 0 down there (GetMouseButtonDown,
        /// GetMouseButton), then one with it up (GetMouseButtonUp).
        /// </summary>
        public static void Touch(Vector3 position)
        {
            Input.mousePosition = position;
            Input.mouseDown = true;
            Frame();
            Input.mouseDown = false;
            Input.mouseUp = true;
            Frame();
            Input.mouseUp = false;
        }

        /// <summary>Calls OnApplicationQuit on every behaviour, as Unity does before it exits.</summary>
        public static void Quit()
        {
            foreach (MonoBehaviour b in Behaviours())
            {
                Call(b, "OnApplicationQuit");
            }
        }

        /// <summary>Destroys everything and clears the clock (for tests).</summary>
        public static void Reset()
        {
            foreach (GameObject root in Roots())
            {
                DestroyNow(root);
            }
            objects.Clear();
            coroutines.Clear();
            invokes.Clear();
            destroyQueue.Clear();
            pendingScene = null;
            QuitRequested = false;
            Exceptions.Clear();
            Application.ClearLogCallbacks();
            Time.time = Time.unscaledTime = Time.deltaTime = 0f;
            Time.frameCount = 0;
        }

        private static MonoBehaviour[] Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject g in LiveObjects())
            {
                if (!g.destroyed)
                {
                    list.AddRange(g.components.OfType<MonoBehaviour>());
                }
            }
            return list.ToArray();
        }

        private static IEnumerable<GameObject> Subtree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children.ToArray())
            {
                foreach (GameObject g in Subtree(child.gameObject))
                {
                    yield return g;
                }
            }
        }

        internal static void Added(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null && c.gameObject.activeInHierarchy)
            {
                Wake(b);
                if (b.enabled && !b.destroyed)
                {
                    Call(b, "OnEnable");
                }
            }
        }

        private static void Wake(MonoBehaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
        }

        /// <summary>Sends OnEnable/OnDisable through a subtree whose activity may have changed.</summary>
        internal static void ActivationChanged(GameObject go, bool wasActive)
        {
            bool isActive = go.activeInHierarchy;
            if (wasActive == isActive)
            {
                return;
            }
            Propagate(go, go, isActive);
        }

        private static void Propagate(GameObject go, GameObject g, bool isActive)
        {
            if (g != go && !g.active)
            {
                return;
            }
            foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
            {
                if (isActive)
                {
                    Wake(b);
                    if (b.enabled && !b.destroyed)
                    {
                        Call(b, "OnEnable");
                    }
                }
                else
                {
                    if (b.enabled && b.awoken)
                    {
                        Call(b, "OnDisable");
                    }
                    StopCoroutine(b, null, null, null);
                }
            }
            foreach (Transform child in g.transform.children.ToArray())
            {
                Propagate(go, child.gameObject, isActive);
            }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            MonoBehaviour m = b as MonoBehaviour;
            if (m == null || b.gameObject == null || !b.gameObject.activeInHierarchy)
            {
                return;
            }
            if (b.enabled)
            {
                Wake(m);
                Call(m, "OnEnable");
            }
            else
            {
                Call(m, "OnDisable");
            }
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        private static void RunDestroyQueue()
        {
            foreach (KeyValuePair<Object, float> item in destroyQueue.ToArray())
            {
                if (item.Value <= Time.time)
                {
                    destroyQueue.Remove(item);
                    DestroyNow(item.Key);
                }
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed)
            {
                return;
            }
            GameObject go = obj as GameObject;
            if (go != null)
            {
                bool active = go.activeInHierarchy;
                foreach (GameObject g in Subtree(go).Reverse().ToArray())
                {
                    foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
                    {
                        if (active && g.activeInHierarchy && b.enabled && b.awoken)
                        {
                            Call(b, "OnDisable");
                        }
                        if (b.awoken)
                        {
                            Call(b, "OnDestroy");
                        }
                        StopCoroutine(b, null, null, null);
                        CancelInvoke(b, null);
                    }
                    foreach (Component c in g.components)
                    {
                        c.destroyed = true;
                    }
                    g.destroyed = true;
                    objects.Remove(g);
                }
                if (go.transform.parentRef != null)
                {
                    go.transform.parentRef.children.Remove(go.transform);
                }
                return;
            }
            Component comp = obj as Component;
            if (comp != null)
            {
                // Destroying a Transform does nothing here and logs nothing, while Unity refuses
                // it with a logged error.
                if (comp is Transform)
                {
                    return;
                }
                MonoBehaviour b = comp as MonoBehaviour;
                if (b != null)
                {
                    if (b.isActiveAndEnabled && b.awoken)
                    {
                        Call(b, "OnDisable");
                    }
                    if (b.awoken)
                    {
                        Call(b, "OnDestroy");
                    }
                    StopCoroutine(b, null, null, null);
                    CancelInvoke(b, null);
                }
                comp.gameObject.components.Remove(comp);
            }
            obj.destroyed = true;
        }

        /// <summary>
        /// Calls a message method (any access) by name; a missing method is no error. An exception
        /// is logged and kept, and the frame goes on.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo m = Find(target.GetType(), name, args.Length);
            if (m == null)
            {
                return null;
            }
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException ?? e);
                return null;
            }
        }

        private static MethodInfo Find(Type type, string name, int argCount)
        {
            string key = type.FullName + ":" + name + ":" + argCount;
            MethodInfo m;
            if (!methods.TryGetValue(key, out m))
            {
                for (Type t = type; t != null && m == null; t = t.BaseType)
                {
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argCount);
                }
                methods[key] = m;
            }
            return m;
        }

        private static void Safe(Action a)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                Report(e);
            }
        }

        public static void Report(Exception e)
        {
            Exceptions.Add(e);
            Debug.LogException(e);
        }

        // Coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = owner, routine = routine };
            if (routine == null)
            {
                c.finished = true;
                return c;
            }
            c.stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine coroutine, IEnumerator routine, string methodName)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.owner != owner && !ReferenceEquals(c.owner, owner))
                {
                    continue;
                }
                // A name matches any coroutine whose iterator type name contains that name in
                // angle brackets, so this also stops coroutines that were started from an
                // IEnumerator, which Unity's StopCoroutine(string) leaves running.
                if ((coroutine == null || c == coroutine) && (routine == null || c.routine == routine)
                    && (methodName == null || (c.routine != null && c.routine.GetType().Name.Contains("<" + methodName + ">"))))
                {
                    c.finished = true;
                    coroutines.Remove(c);
                }
            }
        }

        private static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.finished)
                {
                    coroutines.Remove(c);
                    continue;
                }
                if (ReferenceEquals(c.owner, null) || c.owner.destroyed || !c.owner.gameObject.activeInHierarchy)
                {
                    c.finished = true;
                    coroutines.Remove(c);
                    continue;
                }
                if (Ready(c, endOfFrame))
                {
                    Advance(c);
                }
            }
        }

        private static bool Ready(Coroutine c, bool endOfFrame)
        {
            object wait = c.wait;
            if (wait is WaitForEndOfFrame)
            {
                return endOfFrame;
            }
            if (endOfFrame)
            {
                return false;
            }
            if (c.startFrame == Time.frameCount)
            {
                return false;
            }
            if (wait is WaitForSeconds)
            {
                return Time.time >= c.waitStart + ((WaitForSeconds)wait).seconds - 0.0001f;
            }
            if (wait is AsyncOperation)
            {
                return ((AsyncOperation)wait).isDone;
            }
            if (wait is Coroutine)
            {
                return ((Coroutine)wait).finished;
            }
            // Anything else yielded, WaitForFixedUpdate included, resumes in the next frame's pass
            // after Update; Unity resumes WaitForFixedUpdate after the physics step instead.
            return true;
        }

        private static void Advance(Coroutine c)
        {
            while (c.stack.Count > 0)
            {
                IEnumerator top = c.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Report(e);
                    more = false;
                    c.stack.Clear();
                    break;
                }
                if (!more)
                {
                    c.stack.Pop();
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator)
                {
                    c.stack.Push((IEnumerator)current);
                    continue;
                }
                c.wait = current;
                c.waitStart = Time.time;
                c.startFrame = Time.frameCount;
                return;
            }
            c.finished = true;
            coroutines.Remove(c);
        }

        // Invoke

        private class InvokeItem
        {
            public MonoBehaviour owner;
            public string method;
            public float next;
            public float rate;
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            invokes.Add(new InvokeItem { owner = owner, method = method, next = Time.time + time, rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            invokes.RemoveAll(i => ReferenceEquals(i.owner, owner) && (method == null || i.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return invokes.Any(i => ReferenceEquals(i.owner, owner) && i.method == method);
        }

        private static void RunInvokes()
        {
            foreach (InvokeItem i in invokes.ToArray())
            {
                if (i.owner.destroyed)
                {
                    invokes.Remove(i);
                    continue;
                }
                if (Time.time + 0.0001f < i.next)
                {
                    continue;
                }
                // A rate of zero or less makes the call one-shot here, whereas Unity's
                // InvokeRepeating rejects such a rate with an error.
                if (i.rate > 0f)
                {
                    i.next += i.rate;
                }
                else
                {
                    invokes.Remove(i);
                }
                Call(i.owner, i.method);
            }
        }

        // Instantiate

        internal static Object Clone(Object original, Transform parent, bool worldPositionStays)
        {
            GameObject sourceGo = original as GameObject ?? (original as Component)?.gameObject;
            // Only GameObjects and components are copied: any other engine object comes back as
            // the very same instance, where Unity's Instantiate returns a new copy.
            if (sourceGo == null)
            {
                return original;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceComparer.Instance);
            GameObject copy = CopyTree(sourceGo, map);
            foreach (KeyValuePair<Object, Object> pair in map.ToArray())
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                {
                    CopyFields(pair.Key, pair.Value, map);
                }
            }
            copy.name = sourceGo.name + "(Clone)";
            copy.transform.SetParent(parent, worldPositionStays);
            if (copy.activeInHierarchy)
            {
                foreach (GameObject g in Subtree(copy).ToArray())
                {
                    if (!g.activeInHierarchy)
                    {
                        continue;
                    }
                    foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
                    {
                        Wake(b);
                        if (b.enabled && !b.destroyed)
                        {
                            Call(b, "OnEnable");
                        }
                    }
                }
            }
            Object result;
            return map.TryGetValue(original, out result) ? result : copy;
        }

        private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name);
            copy.active = source.active;
            copy.placeholder = source.placeholder;
            copy.layer = source.layer;
            copy.tag = source.tag;
            map[source] = copy;
            RectTransform st = (RectTransform)source.transform;
            RectTransform ct = (RectTransform)copy.transform;
            ct.localPosition = st.localPosition;
            ct.localScale = st.localScale;
            ct.localRotation = st.localRotation;
            ct.anchoredPosition = st.anchoredPosition;
            ct.sizeDelta = st.sizeDelta;
            ct.anchorMin = st.anchorMin;
            ct.anchorMax = st.anchorMax;
            ct.pivot = st.pivot;
            map[st] = ct;
            foreach (Component c in source.components.Skip(1))
            {
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.gameObjectRef = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.parentRef = ct;
                ct.children.Add(childCopy.transform);
            }
            return copy;
        }

        /// <summary>
        /// Copies what Unity would serialize: public or [SerializeField] fields of plain values,
        /// strings, engine objects (pointed at their copies inside the clone) and lists of them.
        /// The stand-in's own components copy all such fields.
        /// </summary>
        private static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Engine).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly)
                    {
                        continue;
                    }
                    if (!engineType && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)
                    {
                        continue;
                    }
                    object value = f.GetValue(from);
                    object copied;
                    if (TryCopyValue(f.FieldType, value, map, out copied))
                    {
                        f.SetValue(to, copied);
                    }
                }
            }
            Behaviour fb = from as Behaviour;
            if (fb != null)
            {
                ((Behaviour)to).enabledFlag = fb.enabledFlag;
            }
        }

        private static bool TryCopyValue(Type type, object value, Dictionary<Object, Object> map, out object copied)
        {
            copied = value;
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal))
            {
                return true;
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                Object mapped;
                if (value != null && map.TryGetValue((Object)value, out mapped))
                {
                    copied = mapped;
                }
                return true;
            }
            if (type.IsValueType)
            {
                return type.Namespace == "UnityEngine" || type.IsSerializable;
            }
            if (type.IsArray && value != null)
            {
                Type et = type.GetElementType();
                Array src = (Array)value;
                Array dst = Array.CreateInstance(et, src.Length);
                for (int i = 0; i < src.Length; i++)
                {
                    object item;
                    if (!TryCopyValue(et, src.GetValue(i), map, out item))
                    {
                        return false;
                    }
                    dst.SetValue(item, i);
                }
                copied = dst;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) && value != null)
            {
                Type et = type.GetGenericArguments()[0];
                IList dst = (IList)Activator.CreateInstance(type);
                foreach (object o in (IList)value)
                {
                    object item;
                    if (!TryCopyValue(et, o, map, out item))
                    {
                        return false;
                    }
                    dst.Add(item);
                }
                copied = dst;
                return true;
            }
            // A field of a custom class that is no engine object, array or List is left at the
            // clone's own constructed value, whereas Unity deep-copies instances of [Serializable]
            // classes.
            return false;
        }

        private class ReferenceComparer : IEqualityComparer<Object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public bool Equals(Object a, Object b)
            {
                return ReferenceEquals(a, b);
            }

            public int GetHashCode(Object o)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o);
            }
        }
    }
}
