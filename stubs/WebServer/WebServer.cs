// Stand-in for xsp4, the web server of Mono's ASP.NET, whose Debian package crashes at start with
// Mono 6.8. It listens on 127.0.0.1 at the port it is given and hands each request, with its
// method, headers, cookies and body, to the ASP.NET runtime of the web root; the answer's status,
// headers and body go back as they are. It plays the web server's part and nothing more.
//   mono web/bin/WebServer.exe PORT [WEB_ROOT]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebServer
{
    /// <summary>
    /// Runs the site's ASP.NET pages behind an HttpListener: each request is copied into a
    /// serializable Request, passed to a Host that lives in the site's application domain, and run
    /// there by a SimpleWorkerRequest subclass that gathers status, headers and body into a
    /// Response. Process waits until EndOfRequest sets Done, and when the site's domain has been
    /// unloaded, a new host is made and the request is run once more.
    /// </summary>
    [Serializable]
    public class Request
    {
        public string Method, Path, Query, RemoteAddress;
        public int LocalPort;
        public string[][] Headers;
        public byte[] Body;
    }

    [Serializable]
    public class Response
    {
        public int Status = 200;
        public string StatusText = "OK";
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body;
    }

    public static class Program
    {
        static Host host;
        static string root;

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            root = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            host = NewHost();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Serving " + root + " on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        static Host NewHost()
        {
            return (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
        }

        static void Serve(HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest req = context.Request;
                Request request = new Request
                {
                    Method = req.HttpMethod,
                    Path = req.Url.AbsolutePath,
                    Query = req.Url.Query.TrimStart('?'),
                    RemoteAddress = req.RemoteEndPoint.Address.ToString(),
                    LocalPort = req.LocalEndPoint.Port,
                };
                List<string[]> headers = new List<string[]>();
                foreach (string name in req.Headers.AllKeys)
                    headers.Add(new[] { name, req.Headers[name] });
                request.Headers = headers.ToArray();
                MemoryStream body = new MemoryStream();
                req.InputStream.CopyTo(body);
                request.Body = body.ToArray();

                Response response;
                try { response = host.Process(request); }
                catch (AppDomainUnloadedException) { host = NewHost(); response = host.Process(request); }

                HttpListenerResponse resp = context.Response;
                resp.StatusCode = response.Status;
                resp.StatusDescription = response.StatusText;
                foreach (string[] h in response.Headers)
                {
                    if (string.Equals(h[0], "Content-Length", StringComparison.OrdinalIgnoreCase)) continue;
                    if (string.Equals(h[0], "Content-Type", StringComparison.OrdinalIgnoreCase)) resp.ContentType = h[1];
                    else if (string.Equals(h[0], "Location", StringComparison.OrdinalIgnoreCase)) resp.RedirectLocation = h[1];
                    else resp.AppendHeader(h[0], h[1]);
                }
                resp.ContentLength64 = response.Body.Length;
                resp.OutputStream.Write(response.Body, 0, response.Body.Length);
                resp.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                try { context.Response.StatusCode = 500; context.Response.Close(); } catch { }
            }
        }
    }

    /// <summary>
    /// The server's authentication, as IIS's Basic authentication gives it: the user name of an
    /// HTTP Basic Authorization header becomes the request's identity (User.Identity.Name).
    /// The stand-in has no accounts, so no password is checked. web.config registers it.
    /// </summary>
    public class BasicAuthentication : IHttpModule
    {
        public void Init(HttpApplication app)
        {
            app.AuthenticateRequest += (sender, e) =>
            {
                string header = app.Request.Headers["Authorization"];
                if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return;
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                app.Context.User = new GenericPrincipal(new GenericIdentity(pair.Split(':')[0], "Basic"), new string[0]);
            };
        }

        public void Dispose() { }
    }

    /// <summary>Lives in the site's ASP.NET domain and runs one request there.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public Response Process(Request request)
        {
            WorkerRequest wr = new WorkerRequest(request);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne();
            wr.Response.Body = wr.Output.ToArray();
            return wr.Response;
        }
    }

    class WorkerRequest : SimpleWorkerRequest
    {
        readonly Request request;
        public readonly Response Response = new Response();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public WorkerRequest(Request request)
            : base(request.Path.TrimStart('/'), request.Query, TextWriter.Null)
        {
            this.request = request;
        }

        public override string GetHttpVerbName() { return request.Method; }
        public override string GetUriPath() { return request.Path; }
        public override string GetFilePath() { return request.Path; }
        public override string GetPathInfo() { return ""; }
        public override string GetFilePathTranslated() { return Path.Combine(HttpRuntime.AppDomainAppPath, request.Path.TrimStart('/')); }
        public override string GetQueryString() { return request.Query; }
        public override string GetRawUrl() { return request.Query.Length > 0 ? request.Path + "?" + request.Query : request.Path; }
        public override string GetRemoteAddress() { return request.RemoteAddress; }
        public override int GetLocalPort() { return request.LocalPort; }

        string Header(string name)
        {
            foreach (string[] h in request.Headers)
                if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)) return h[1];
            return null;
        }

        public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Header(name); }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> unknown = new List<string[]>();
            foreach (string[] h in request.Headers)
                if (GetKnownRequestHeaderIndex(h[0]) < 0) unknown.Add(h);
            return unknown.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return request.Body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return request.Body.Length; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Response.Status = statusCode;
            Response.StatusText = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            // As ASP.NET on .NET Framework does, a page's text answer names its charset (Mono's leaves it off);
            // a static file goes out without one, so that its own meta applies.
            if (index == HeaderContentType && value.StartsWith("text/") && !value.Contains("charset=")
                && HttpContext.Current.Handler is System.Web.UI.Page)
                value += "; charset=" + HttpContext.Current.Response.Charset;
            Response.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            Response.Headers.Add(new[] { name, value });
        }

        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
            {
                file.Seek(offset, SeekOrigin.Begin);
                byte[] buffer = new byte[length < 0 ? file.Length - offset : length];
                int read = 0, n;
                while (read < buffer.Length && (n = file.Read(buffer, read, buffer.Length - read)) > 0) read += n;
                Output.Write(buffer, 0, read);
            }
        }

        public override void EndOfRequest() { Done.Set(); }
    }
}
