// Stand-in host shared by the programs under stubs/: an HttpListener on 127.0.0.1 whose routes are
// the static methods marked [Route] in the program's assembly, with state in memory seeded from a
// JSON data file. It stands in for outside servers that can't be had here; it is not the real service.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class RouteAttribute : Attribute
    {
        public RouteAttribute(string path) { Path = path.Trim('/'); }
        public string Path { get; }
    }

    public sealed class StubRequest
    {
        public string Method;
        public string Path;
        public NameValueCollection Query;
        public NameValueCollection Headers;
        public CookieCollection Cookies;
        public string Body;
        public JObject State;

        /// <summary>The body as JSON, or form fields as a JSON object; empty object when there is none.</summary>
        public JObject Json()
        {
            var text = (Body ?? "").Trim();
            if (text.StartsWith("{")) return JObject.Parse(text);
            var o = new JObject();
            if (text.Length > 0 && !text.StartsWith("<"))
            {
                var form = HttpUtility.ParseQueryString(text);
                foreach (string k in form) if (k != null) o[k] = form[k];
            }
            return o;
        }

        /// <summary>A value from the query string, the JSON or form body, in that order.</summary>
        public string Param(string key)
        {
            return Query[key] ?? (string)Json().SelectToken(key);
        }
    }

    public sealed class StubReply
    {
        public int Status = 200;
        public string ContentType = "application/json; charset=utf-8";
        public string Body = "";
        public Dictionary<string, string> SetCookies = new Dictionary<string, string>();

        public static implicit operator StubReply(string body) { return new StubReply { Body = body }; }
        public static implicit operator StubReply(JToken json) { return new StubReply { Body = json.ToString(Newtonsoft.Json.Formatting.None) }; }
    }

    public sealed class StubHost : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, MethodInfo> routes = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        public JObject State { get; }
        public int Port { get; }
        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }

        public StubHost(Assembly routesAssembly, int port, string dataFile)
        {
            State = File.Exists(dataFile ?? "") ? JObject.Parse(Dated(File.ReadAllText(dataFile))) : new JObject();
            foreach (var m in routesAssembly.GetTypes().SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
                foreach (RouteAttribute r in m.GetCustomAttributes(typeof(RouteAttribute), false))
                    routes[r.Path] = m;
            Port = port;
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        /// <summary>Seed dates that follow today: {{prevMonthStart}} and {{prevMonthEnd}} are the last month's bounds.</summary>
        private static string Dated(string seed)
        {
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            return seed.Replace("{{prevMonthStart}}", month.ToString("yyyy-MM-dd")).Replace("{{prevMonthEnd}}", month.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
        }

        /// <summary>Runs a stand-in as a console program: args = port, data file.</summary>
        public static void Main(Assembly routesAssembly, string name, string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8700;
            string data = args.Length > 1 ? args[1] : null;
            using (var host = new StubHost(routesAssembly, port, data))
            {
                Console.WriteLine(name + " stand-in listening on " + host.BaseUrl + (data == null ? "" : " with " + data));
                Thread.Sleep(Timeout.Infinite);
            }
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            StubReply reply;
            try
            {
                string path = ctx.Request.Url.AbsolutePath.Trim('/');
                MethodInfo m;
                if (!routes.TryGetValue(path, out m))
                {
                    // A route may be registered by its last segments only (e.g. "declare" for ".../sb/declare").
                    m = routes.Where(r => path.EndsWith("/" + r.Key, StringComparison.OrdinalIgnoreCase))
                              .OrderByDescending(r => r.Key.Length).Select(r => r.Value).FirstOrDefault();
                }
                if (m == null) reply = new StubReply { Status = 404, Body = "{\"code\":\"404\",\"msg\":\"no route " + path + "\"}" };
                else
                {
                    string body;
                    using (var sr = new StreamReader(ctx.Request.InputStream, ctx.Request.ContentEncoding ?? Encoding.UTF8)) body = sr.ReadToEnd();
                    var req = new StubRequest
                    {
                        Method = ctx.Request.HttpMethod, Path = path, Query = ctx.Request.QueryString,
                        Headers = ctx.Request.Headers, Cookies = ctx.Request.Cookies, Body = body, State = State
                    };
                    lock (State) reply = (StubReply)m.Invoke(null, new object[] { req });
                }
            }
            catch (Exception e)
            {
                var inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                reply = new StubReply { Status = 500, Body = new JObject { ["code"] = "500", ["msg"] = inner.Message }.ToString() };
            }
            try
            {
                foreach (var c in reply.SetCookies) ctx.Response.AppendCookie(new Cookie(c.Key, c.Value, "/"));
                var bytes = Encoding.UTF8.GetBytes(reply.Body ?? "");
                ctx.Response.StatusCode = reply.Status;
                ctx.Response.ContentType = reply.ContentType;
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch { }
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }
    }
}
