// Stand-in for Unity's Android bridge (UnityEngine.AndroidJavaClass, AndroidJavaObject). There is
// no device: every call is logged and returns its type's default; an object asked for is a
// further stand-in, so chained calls go on. The platform sign-in helpers (a class NAMEHelpers that
// is told its UnityObjectName) stand in for a device signed in to one local account: SignIn
// answers that object's OnNAMESignIn with success, GetOpenId and GetNickname give the account.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        /// <summary>The account the device is signed in to: this machine's user.</summary>
        public static readonly string SignedInAccount = "device-" + Environment.UserName;
        private static readonly Dictionary<string, object> statics = new Dictionary<string, object>();

        public void Call(string methodName, params object[] args)
        {
            Log(methodName);
            object target;
            if (methodName == "SignIn" && className.EndsWith("Helpers")
                && statics.TryGetValue(className + ".UnityObjectName", out target))
            {
                string name = className.Substring(className.LastIndexOf('.') + 1).Replace("Helpers", "");
                GameObject.Find((string)target)?.SendMessage("On" + name + "SignIn", "{\"status\":0,\"message\":\"SIGN_IN_SUCCESS\"}");
            }
        }

        public T Call<T>(string methodName, params object[] args)
        {
            Log(methodName);
            if (typeof(T) == typeof(string) && (methodName == "GetOpenId" || methodName == "GetNickname"))
            {
                return (T)(object)SignedInAccount;
            }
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
            statics[className + "." + fieldName] = val;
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
