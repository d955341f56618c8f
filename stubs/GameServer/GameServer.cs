// A stand-in for the game's servers: the server list, the resource host, the account server,
// the reports, and the game server's websocket, all on one loopback port (HttpListener). It
// answers what the client's own code asks and no more.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using service.http.msg;

namespace gameserver
{
    /// <summary>
    /// The client sends every web request to this server with the path and query that its code
    /// names (stubs/Unity/Web.cs). The server list gives this server's own address as the game
    /// server's, so the websocket comes here too: a request that asks to upgrade is the game.
    /// </summary>
    public class GameServer
    {
        /// <summary>The setting that the client reads too: host:port of this server.</summary>
        public const string Setting = "SEATRADE_SERVER";
        public const string DefaultAddress = "127.0.0.1:8787";

        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;
        private readonly Accounts accounts = new Accounts();
        private GameData data;
        private Replies replies;
        private CancellationTokenSource stop;

        public string Host { get; private set; }
        public int Port { get; private set; }

        /// <summary>Every request's path and query, and every packet's command, as they come.</summary>
        public readonly List<string> log = new List<string>();
        private readonly List<GameSocket> sockets = new List<GameSocket>();

        /// <summary>folder holds version.json, data/ and replies/ (the program's own folder by default).</summary>
        public GameServer(string folder = null)
        {
            this.folder = folder ?? AppContext.BaseDirectory;
        }

        /// <summary>The setting's value, or the default.</summary>
        public static string Address()
        {
            string v = Environment.GetEnvironmentVariable(Setting);
            return string.IsNullOrEmpty(v) ? DefaultAddress : v;
        }

        /// <summary>
        /// Listens on host:port, which must name this machine's loopback address (127.0.0.1, or
        /// localhost); builds the data file first.
        /// </summary>
        public void Start(string address)
        {
            int colon = address.LastIndexOf(':');
            Host = address.Substring(0, colon);
            Port = int.Parse(address.Substring(colon + 1));
            IPAddress ip;
            if (Host != "localhost" && !(IPAddress.TryParse(Host, out ip) && IPAddress.IsLoopback(ip)))
            {
                throw new ArgumentException(Setting + " must name a loopback address: " + address);
            }
            data = new GameData(Path.Combine(folder, "data"));
            replies = new Replies(Path.Combine(folder, "replies"));
            listener.Prefixes.Add("http://" + Host + ":" + Port + "/");
            listener.Start();
            stop = new CancellationTokenSource();
            Task.Run(Loop);
            Log("listening on http://" + Host + ":" + Port + "/ (websocket on the same port)");
        }

        public void Stop()
        {
            stop.Cancel();
            listener.Close();
        }

        private async Task Loop()
        {
            while (!stop.IsCancellationRequested)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Handle(context));
            }
        }

        /// <summary>Sends cmd as a notice on every open game connection; returns how many.</summary>
        public int Push(string cmd)
        {
            GameSocket[] open;
            lock (sockets)
            {
                open = sockets.ToArray();
            }
            Task.WaitAll(Array.ConvertAll(open, s => s.Push(cmd)));
            return open.Length;
        }

        internal void Log(string line)
        {
            lock (log)
            {
                log.Add(line);
            }
            Console.WriteLine("[server] " + line);
        }

        private async Task Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            try
            {
                if (request.IsWebSocketRequest)
                {
                    Log("websocket " + request.RawUrl);
                    GameSocket socket = new GameSocket(this, replies, accounts);
                    lock (sockets)
                    {
                        sockets.Add(socket);
                    }
                    await socket.Run(context, stop.Token);
                    lock (sockets)
                    {
                        sockets.Remove(socket);
                    }
                    return;
                }
                Log(request.HttpMethod + " " + request.RawUrl);
                NameValueCollection args = Arguments(request);
                object reply = Answer(request.Url.AbsolutePath, args);
                byte[] body;
                if (reply == null)
                {
                    context.Response.StatusCode = 404;
                    body = new byte[0];
                }
                else
                {
                    body = reply as byte[] ?? Encoding.UTF8.GetBytes(reply as string ?? JsonSerializer.Serialize(reply, reply.GetType(), Json.Fields));
                }
                context.Response.ContentLength64 = body.Length;
                await context.Response.OutputStream.WriteAsync(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception e)
            {
                Log("error " + request.RawUrl + ": " + e);
                try
                {
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>The query's arguments, and a posted form's.</summary>
        private static NameValueCollection Arguments(HttpListenerRequest request)
        {
            NameValueCollection args = new NameValueCollection(request.QueryString);
            if (request.HasEntityBody)
            {
                string form = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                foreach (string pair in form.Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    int eq = pair.IndexOf('=');
                    string key = eq < 0 ? pair : pair.Substring(0, eq);
                    string value = eq < 0 ? "" : pair.Substring(eq + 1);
                    args[WebUtility.UrlDecode(key)] = WebUtility.UrlDecode(value);
                }
            }
            return args;
        }

        /// <summary>
        /// The reply for a path: a string or bytes as they are, an object as JSON, null for none.
        /// The paths are those of the addresses in framework.service.URLData, the platforms'
        /// list and resource hosts, and managers.PointProxy.
        /// </summary>
        private object Answer(string path, NameValueCollection args)
        {
            string name = path.Substring(path.LastIndexOf('/') + 1);
            // The server list (VersionChecker): .../lists/plat/NAME, .../lists, or HOST + "list".
            if (path.Contains("/lists") || name == "list")
            {
                return ServerList();
            }
            // The resource list (ResChecker) and the files it names (AbLoader).
            if (name == "reslist.bytes")
            {
                return data.ResList();
            }
            if (data.HasRes(name))
            {
                return data.Bytes;
            }
            // A notice of the server's own to every open game connection: /push/CMD.
            if (path.StartsWith("/push/"))
            {
                return "pushed to " + Push(name);
            }
            switch (name)
            {
                // The own accounts (SigninSelfModel, SigninModel.LoginSelf): a form of name, pwd, auth.
                case "register":
                    return accounts.Register(args["name"], args["pwd"]);
                case "testerlogin":
                    return accounts.Login(args["name"], args["pwd"]);
                // The game server's account calls (URLData.GetReg, Reg, Create, CheckAccount).
                case "get_account":
                    return accounts.GetAccount(args["serverid"]);
                case "login":
                    return accounts.LoginGame(args["username"], args["serverid"]);
                case "create":
                    return accounts.Create(args["username"], args["serverid"], args["rolename"], ToInt(args["campid"]), ToInt(args["sex"]));
                case "checkAccount":
                    return accounts.CheckAccount(args["username"]);
                // Reports and points (LogProxy.Report, PointProxy): accepted with an empty ok.
                case "insert":
                case "AcceptLines":
                case "obtain":
                    return "";
            }
            return null;
        }

        private static int ToInt(string s)
        {
            int v;
            return int.TryParse(s, out v) ? v : 0;
        }

        /// <summary>
        /// version.json, with this server's own address as each game server's host and port, so
        /// that the client's websocket comes here.
        /// </summary>
        public VersionData ServerList()
        {
            VersionData list = JsonSerializer.Deserialize<VersionData>(File.ReadAllText(Path.Combine(folder, "version.json")), Json.Fields);
            foreach (ServerItem item in list.datas)
            {
                if (string.IsNullOrEmpty(item.http))
                {
                    item.http = Host;
                    item.port = Port;
                }
            }
            return list;
        }
    }

    internal static class Json
    {
        /// <summary>For the JsonUtility classes: public fields by name.</summary>
        public static readonly JsonSerializerOptions Fields = new JsonSerializerOptions
        {
            IncludeFields = true,
            ReadCommentHandling = JsonCommentHandling.Skip
        };

        /// <summary>
        /// For the protobuf classes: public properties by name; get-only lists are filled in
        /// place, as the classes make them.
        /// </summary>
        public static readonly JsonSerializerOptions Properties = new JsonSerializerOptions
        {
            PreferredObjectCreationHandling = System.Text.Json.Serialization.JsonObjectCreationHandling.Populate,
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true
        };
    }
}
