// Stand-in for the company web service's IIS: hosts <root>/ServicesWeb.asmx on 127.0.0.1 with HttpListener and Mono's ASP.NET.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

namespace ServicesWeb
{
    /// <summary>Usage: mono ServicesWeb.exe port rootdir (rootdir holds ServicesWeb.asmx and bin/ with this exe and Services.DAL.dll).</summary>
    public class Host : MarshalByRefObject
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string root = Path.GetFullPath(args.Length > 1 ? args[1] : ".");
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
            Console.WriteLine("ServicesWeb listening on http://127.0.0.1:{0}/ServicesWeb.asmx (root {1})", port, root);
            host.Run(port, root);
        }

        public override object InitializeLifetimeService() { return null; }

        /// <summary>Runs in the ASP.NET domain: hands each request to HttpRuntime.</summary>
        public void Run(int port, string root)
        {
            HttpListener listener = new HttpListener();
            // Only the loopback address on the given port is served, whereas IIS answers on
            // whatever addresses and host names its site bindings name.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { HttpRuntime.ProcessRequest(new ListenerWorkerRequest(ctx, root)); }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e);
                        try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
                    }
                });
            }
        }
    }

    /// <summary>One HttpListener request seen as an ASP.NET worker request.</summary>
    class ListenerWorkerRequest : SimpleWorkerRequest
    {
        readonly HttpListenerContext _ctx;
        readonly string _root;
        readonly byte[] _body;
        readonly MemoryStream _out = new MemoryStream();

        public ListenerWorkerRequest(HttpListenerContext ctx, string root)
            : base("/", root, ctx.Request.Url.AbsolutePath.TrimStart('/'), ctx.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            _ctx = ctx;
            _root = root;
            MemoryStream body = new MemoryStream();
            ctx.Request.InputStream.CopyTo(body);
            _body = body.ToArray();
        }

        public override string GetHttpVerbName() { return _ctx.Request.HttpMethod; }
        public override string GetUriPath() { return _ctx.Request.Url.AbsolutePath; }
        public override string GetRawUrl() { return _ctx.Request.RawUrl; }
        public override string GetQueryString() { return _ctx.Request.Url.Query.TrimStart('?'); }
        public override string GetHttpVersion() { return "HTTP/" + _ctx.Request.ProtocolVersion; }
        public override string GetRemoteAddress() { return _ctx.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return _ctx.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return _ctx.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return _ctx.Request.LocalEndPoint.Port; }
        public override string GetServerName() { return _ctx.Request.Url.Host; }
        public override string GetKnownRequestHeader(int index) { return _ctx.Request.Headers[GetKnownRequestHeaderName(index)]; }
        public override string GetUnknownRequestHeader(string name) { return _ctx.Request.Headers[name]; }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> list = new List<string[]>();
            foreach (string name in _ctx.Request.Headers.AllKeys)
                if (GetKnownRequestHeaderIndex(name) < 0) list.Add(new[] { name, _ctx.Request.Headers[name] });
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return _body; }
        public override int GetPreloadedEntityBodyLength() { return _body.Length; }
        public override int GetTotalEntityBodyLength() { return _body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
        public override string MapPath(string virtualPath) { return Path.Combine(_root, virtualPath.TrimStart('/')); }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            _ctx.Response.StatusCode = statusCode;
            _ctx.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            // HttpListener writes these itself
            if (name == "Content-Length" || name == "Transfer-Encoding" || name == "Connection" || name == "Server" || name == "Date") return;
            _ctx.Response.Headers[name] = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length) { _out.Write(data, 0, length); }
        /// <summary>
        /// Nothing reaches the client before EndOfRequest, because all output is collected in _out.
        /// Under IIS a flush sends buffered output at once, so here Response.Flush and streamed
        /// responses arrive only when the request ends.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            _ctx.Response.ContentLength64 = _out.Length;
            _out.Position = 0;
            _out.CopyTo(_ctx.Response.OutputStream);
            _ctx.Response.Close();
        }
    }
}
