// Stand-in for the operator's backend (billing and sign-in): the shared core of a plain HTTP server on 127.0.0.1 that
// answers the app's JSON endpoints in the envelope its brokers parse ({data, status, message, errorCode, description}).
// Each area of the backend is one Handlers/<Area>.cs (an Area that registers its routes by method and path) with its
// data in data/<area>.json; the data is read afresh for every started backend and what a request changes stays for
// the next answer of that run.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace SelfcareBackend
{
    public sealed class Backend : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly List<(string method, string[] segments, Func<Request, Reply> handler)> routes = new List<(string, string[], Func<Request, Reply>)>();
        readonly Dictionary<string, JsonNode> data = new Dictionary<string, JsonNode>();
        readonly object gate = new object();
        readonly string dataDirectory;

        /// <summary>The base URL the app is pointed at, e.g. http://127.0.0.1:5080/.</summary>
        public string Url { get; private set; }
        /// <summary>Where requests no area answers are reported, one line each (none when null).</summary>
        public TextWriter Log { get; set; }

        /// <summary>Starts a backend on 127.0.0.1:<paramref name="port"/> (0: a free port) with the data files of
        /// <paramref name="dataDirectory"/> (default: data/ beside this assembly).</summary>
        public static Backend Start(int port = 0, string dataDirectory = null) => new Backend(port, dataDirectory);

        Backend(int port, string dataDirectory)
        {
            this.dataDirectory = dataDirectory ?? Path.Combine(Path.GetDirectoryName(typeof(Backend).Assembly.Location), "data");
            foreach (var type in typeof(Backend).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Area)) && !t.IsAbstract))
            {
                var area = (Area)Activator.CreateInstance(type, true);
                area.Backend = this;
                area.Register();
            }
            for (int attempt = 0; ; attempt++)
            {
                int p = port != 0 ? port : FreePort();
                listener.Prefixes.Clear();
                listener.Prefixes.Add($"http://127.0.0.1:{p}/");
                try { listener.Start(); Url = $"http://127.0.0.1:{p}/"; break; }
                catch (HttpListenerException) when (port == 0 && attempt < 5) { }
            }
            Task.Run(Serve);
        }

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Stop()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
        }

        public void Dispose() => Stop();

        internal void Route(string method, string path, Func<Request, Reply> handler) =>
            routes.Add((method, path.Trim('/').Split('/'), handler));

        /// <summary>This run's data of an area (data/<paramref name="name"/>.json), read on first use.</summary>
        public JsonNode Data(string name)
        {
            lock (gate)
            {
                if (!data.TryGetValue(name, out var node))
                    data[name] = node = JsonNode.Parse(File.ReadAllText(Path.Combine(dataDirectory, name + ".json")));
                return node;
            }
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException) { return; }
                _ = Task.Run(() => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                var path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
                var method = context.Request.HttpMethod;
                var values = new Dictionary<string, string>();
                var route = routes.FirstOrDefault(r => r.method == method && Matches(r.segments, path, values));
                if (route.handler == null)
                {
                    Log?.WriteLine($"backend: no endpoint {method} {string.Join("/", path)}");
                    reply = Reply.Error(404, "404", $"No service at {method} {string.Join("/", path)}.");
                }
                else
                {
                    var request = new Request(this, method, string.Join("/", path), string.IsNullOrWhiteSpace(body) ? null : JsonNode.Parse(body),
                        context.Request.Headers, context.Request.QueryString, values);
                    lock (gate) reply = route.handler(request);
                }
            }
            catch (Exception e)
            {
                reply = Reply.Error(500, "500", e.Message);
            }
            var bytes = Encoding.UTF8.GetBytes(reply.Json);
            try
            {
                context.Response.StatusCode = reply.Status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException) { }
        }

        /// <summary>A path matches a route segment by segment; a {name} segment takes any value.</summary>
        static bool Matches(string[] route, string[] path, Dictionary<string, string> values)
        {
            values.Clear();
            if (route.Length != path.Length) return false;
            for (int i = 0; i < route.Length; i++)
            {
                if (route[i].StartsWith("{") && route[i].EndsWith("}")) values[route[i].Trim('{', '}')] = Uri.UnescapeDataString(path[i]);
                else if (!string.Equals(route[i], path[i], StringComparison.OrdinalIgnoreCase)) return false;
            }
            return true;
        }
    }

    /// <summary>One area of the backend: registers its routes; its data is data/&lt;name&gt;.json (the class name in
    /// lower case unless DataName says otherwise).</summary>
    public abstract class Area
    {
        internal Backend Backend;
        protected virtual string DataName => GetType().Name.ToLowerInvariant();
        protected JsonObject Data => (JsonObject)Backend.Data(DataName);
        protected internal abstract void Register();
        protected void Get(string path, Func<Request, Reply> handler) => Backend.Route("GET", path, handler);
        protected void Post(string path, Func<Request, Reply> handler) => Backend.Route("POST", path, handler);
        protected void Put(string path, Func<Request, Reply> handler) => Backend.Route("PUT", path, handler);
        protected void Delete(string path, Func<Request, Reply> handler) => Backend.Route("DELETE", path, handler);
    }

    public sealed class Request
    {
        internal Request(Backend backend, string method, string path, JsonNode body, NameValueCollection headers, NameValueCollection query, Dictionary<string, string> values)
        {
            Backend = backend; Method = method; Path = path; Body = body; Headers = headers; Query = query; Values = values;
        }
        public Backend Backend { get; }
        public string Method { get; }
        public string Path { get; }
        /// <summary>The JSON body (null when there is none).</summary>
        public JsonNode Body { get; }
        public NameValueCollection Headers { get; }
        public NameValueCollection Query { get; }
        /// <summary>The values of the route's {name} segments.</summary>
        public IReadOnlyDictionary<string, string> Values { get; }
        /// <summary>A string member of the body, or null.</summary>
        public string this[string member] => Body is JsonObject o && o[member] is JsonValue v ? v.ToString() : null;
    }

    /// <summary>An answer in the envelope the brokers parse.</summary>
    public sealed class Reply
    {
        Reply(int status, JsonObject envelope) { Status = status; Json = envelope.ToJsonString(); }
        public int Status { get; }
        public string Json { get; }

        public static Reply Ok(JsonNode data, string message = null) =>
            new Reply(200, new JsonObject { ["data"] = data?.Parent == null ? data : data.DeepClone(), ["status"] = "SUCCESS", ["message"] = message });

        /// <summary>A refusal: the HTTP status, the backend's error code and the message the app shows.</summary>
        public static Reply Error(int status, string errorCode, string description) =>
            new Reply(status, new JsonObject { ["data"] = null, ["status"] = "FAILURE", ["message"] = description, ["errorCode"] = errorCode, ["description"] = description });
    }
}
