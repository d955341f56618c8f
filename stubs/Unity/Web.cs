// Stand-in for Unity's web requests (UnityEngine.Networking.UnityWebRequest, UnityEngine.WWW,
// UnityEngine.WWWForm): real HTTP through System.Net.Http; a path without a scheme, or a file://
// address, reads the local file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public struct NetworkPlayer
    {
        public string ipAddress;
    }

    /// <summary>The legacy network API: this player's address is the loopback address.</summary>
    public static class Network
    {
        public static NetworkPlayer player
        {
            get { return new NetworkPlayer { ipAddress = System.Net.IPAddress.Loopback.ToString() }; }
        }
    }

    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        public byte[] data
        {
            get { return new FormUrlEncodedContent(fields).ReadAsByteArrayAsync().Result; }
        }
    }

    internal static class WebClient
    {
        internal static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        internal static bool IsFile(string url)
        {
            return url.StartsWith("file://") || !url.Contains("://");
        }

        /// <summary>
        /// Where the host points every web address: the same path and query on this server
        /// (e.g. http://127.0.0.1:8787), so no request leaves the machine.
        /// </summary>
        internal static string Redirect(string url)
        {
            string host = StandIn.Engine.WebHost;
            if (string.IsNullOrEmpty(host))
            {
                return url;
            }
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return url;
            }
            return host.TrimEnd('/') + uri.PathAndQuery;
        }

        /// <summary>Runs the request; gives the body, the status code and an error text.</summary>
        internal static async Task<Tuple<byte[], long, string>> Load(string url, WWWForm form)
        {
            try
            {
                if (IsFile(url))
                {
                    string path = url.StartsWith("file://") ? url.Substring(7) : url;
                    return Tuple.Create(await File.ReadAllBytesAsync(path), 200L, (string)null);
                }
                url = Redirect(url);
                HttpResponseMessage response = form == null
                    ? await http.GetAsync(url)
                    : await http.PostAsync(url, new FormUrlEncodedContent(form.fields));
                byte[] body = await response.Content.ReadAsByteArrayAsync();
                string error = response.IsSuccessStatusCode ? null : "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
                return Tuple.Create(body, (long)response.StatusCode, error);
            }
            catch (Exception e)
            {
                string message = e is HttpRequestException ? "Cannot connect to destination host" : e.Message;
                return Tuple.Create(new byte[0], 0L, message);
            }
        }
    }

    /// <summary>Starts loading when made; the results wait for the load to end.</summary>
    public class WWW : IDisposable
    {
        private readonly Task<Tuple<byte[], long, string>> task;

        public readonly string url;

        public WWW(string url) : this(url, (WWWForm)null)
        {
        }

        public WWW(string url, WWWForm form)
        {
            this.url = url;
            task = WebClient.Load(url, form);
        }

        public bool isDone
        {
            get { return task.IsCompleted; }
        }

        /// <summary>
        /// Only ever 0 or 1, unlike Unity, which reports the fraction downloaded so far.
        /// downloadProgress on UnityWebRequest does the same.
        /// </summary>
        public float progress
        {
            get { return isDone ? 1f : 0f; }
        }

        public byte[] bytes
        {
            get { return task.Result.Item1; }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }

        public string error
        {
            get { return task.Result.Item3; }
        }

        public void Dispose()
        {
        }
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal byte[] bytes = new byte[0];

        public byte[] data
        {
            get { return bytes; }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest;
    }

    public class UnityWebRequest : IDisposable
    {
        private readonly WWWForm form;
        private Task<Tuple<byte[], long, string>> task;

        public string url;
        public DownloadHandler downloadHandler = new DownloadHandler();
        /// <summary>
        /// Ignored: every request has the client's fixed 30-second limit, while Unity aborts after
        /// timeout seconds and treats 0 as no limit.
        /// </summary>
        public int timeout;

        private UnityWebRequest(string url, WWWForm form)
        {
            this.url = url;
            this.form = form;
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, null);
        }

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            return new UnityWebRequest(uri, formData ?? new WWWForm());
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            task = WebClient.Load(url, form).ContinueWith(t =>
            {
                downloadHandler.bytes = t.Result.Item1;
                return t.Result;
            });
            UnityWebRequestAsyncOperation op = new UnityWebRequestAsyncOperation { webRequest = this };
            op.done = () => isDone;
            return op;
        }

        public bool isDone
        {
            get { return task != null && task.IsCompleted; }
        }

        public float downloadProgress
        {
            get { return isDone ? 1f : 0f; }
        }

        public string error
        {
            get { return isDone ? task.Result.Item3 : null; }
        }

        public long responseCode
        {
            get { return isDone ? task.Result.Item2 : 0; }
        }

        public bool isNetworkError
        {
            get { return isDone && task.Result.Item2 == 0; }
        }

        public bool isHttpError
        {
            get { return isDone && task.Result.Item2 >= 400; }
        }

        public void Dispose()
        {
        }
    }
}
