// Stand-in for the Unity engine (UnityEngine): MonoBehaviour, its messages, coroutines and
// Invoke, called the way the engine calls them from the frame loop in StandIn/Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public bool useGUILayout = true;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return Engine.StartCoroutine(this, (IEnumerator)Engine.Call(this, methodName));
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            return Engine.StartCoroutine(this, (IEnumerator)Engine.Call(this, methodName, value));
        }

        public void StopCoroutine(Coroutine routine)
        {
            Engine.StopCoroutine(this, routine, null, null);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Engine.StopCoroutine(this, null, routine, null);
        }

        public void StopCoroutine(string methodName)
        {
            Engine.StopCoroutine(this, null, null, methodName);
        }

        public void StopAllCoroutines()
        {
            Engine.StopCoroutine(this, null, null, null);
        }

        public void Invoke(string methodName, float time)
        {
            Engine.AddInvoke(this, methodName, time, -1f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            Engine.CancelInvoke(this, null);
        }

        public void CancelInvoke(string methodName)
        {
            Engine.CancelInvoke(this, methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return Engine.IsInvoking(this, methodName);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal bool finished;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal float waitStart;
        internal int startFrame;
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public void Reset()
        {
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// allowSceneActivation is ignored here: a queued scene is built at the end of the frame
        /// even when it is false, while Unity holds the load at progress 0.9 until it is set true.
        /// </summary>
        public bool allowSceneActivation = true;
        public int priority;
        internal Func<bool> done;
        internal Func<float> progressOf;
        /// <summary>
        /// A handler added after Complete has run is never called here, while Unity calls it at
        /// once if the operation is already done.
        /// </summary>
        public event Action<AsyncOperation> completed;

        public bool isDone
        {
            get { return done == null || done(); }
        }

        public float progress
        {
            get { return isDone ? 1f : (progressOf == null ? 0f : progressOf()); }
        }

        internal void Complete()
        {
            Action<AsyncOperation> c = completed;
            completed = null;
            if (c != null)
            {
                c(this);
            }
        }
    }
}
