// Stand-in for Unity's Android bridge (UnityEngine.AndroidJavaClass, AndroidJavaObject). There is
// no device: every call is logged and returns its type's default; an object asked for is a
// further stand-in, so chained calls go on.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Log(methodName);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            Log(methodName);
            return Default<T>();
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Log(methodName);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            Log(methodName);
            return Default<T>();
        }

        public T GetStatic<T>(string fieldName)
        {
            Log(fieldName);
            return Default<T>();
        }

        public void SetStatic<T>(string fieldName, T val)
        {
            Log(fieldName);
        }

        private void Log(string member)
        {
            Debug.Log("Android (no device): " + className + "." + member);
        }

        private T Default<T>()
        {
            if (typeof(T) == typeof(AndroidJavaObject))
            {
                return (T)(object)new AndroidJavaObject(className);
            }
            return default(T);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
