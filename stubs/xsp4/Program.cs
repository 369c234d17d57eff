// Stand-in for Mono's xsp4 (Debian's mono-xsp4 4.2 fails to start under Mono 6.8: the TLS types of
// Mono.Security it was built against are gone). It takes xsp4's options --address, --port, --root
// (and ignores --nonstop) and serves the System.Web site of the root folder on http://address:port/
// through HttpListener, each request handed to HttpRuntime.ProcessRequest in the site's AppDomain.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Xsp4StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = "127.0.0.1";
            int port = 8080;
            string root = Directory.GetCurrentDirectory();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--address": address = args[++i]; break;
                    case "--port": port = int.Parse(args[++i], CultureInfo.InvariantCulture); break;
                    case "--root": root = args[++i]; break;
                    case "--nonstop": break;
                    // Any other xsp4 option, such as --applications or --https, is refused here:
                    // the option is printed and the process exits with code 1.
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 1;
                }
            }
            root = Path.GetFullPath(root);

            // ASP.NET loads the host type in the site's AppDomain, whose assemblies come from bin/.
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            string self = typeof(Program).Assembly.Location;
            string copy = Path.Combine(bin, Path.GetFileName(self));
            if (!string.Equals(Path.GetFullPath(self), Path.GetFullPath(copy), StringComparison.Ordinal))
                File.Copy(self, copy, true);

            SiteHost host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", root);
            string prefix = string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/", address, port);
            host.Start(prefix);
            Console.WriteLine("Listening on " + prefix + " (root " + root + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    /// <summary>Runs in the site's AppDomain: listens and hands each request to ASP.NET.</summary>
    public sealed class SiteHost : MarshalByRefObject
    {
        private HttpListener _listener;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Start(string prefix)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            Thread thread = new Thread(Loop) { IsBackground = true };
            thread.Start();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context = _listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Process(context));
            }
        }

        private static void Process(HttpListenerContext context)
        {
            try
            {
                HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { context.Response.StatusCode = 500; context.Response.Close(); } catch (Exception) { }
            }
        }
    }

    /// <summary>An HTTP request of HttpListener as ASP.NET reads and answers it.</summary>
    internal sealed class ListenerWorkerRequest : HttpWorkerRequest
    {
        private readonly HttpListenerContext _context;
        private readonly HttpListenerRequest _request;
        private readonly HttpListenerResponse _response;
        private readonly MemoryStream _body = new MemoryStream();

        public ListenerWorkerRequest(HttpListenerContext context)
        {
            _context = context;
            _request = context.Request;
            _response = context.Response;
        }

        public override string GetUriPath() { return _request.Url.AbsolutePath; }
        public override string GetQueryString() { string q = _request.Url.Query; return q.Length > 0 ? q.Substring(1) : string.Empty; }
        public override string GetRawUrl() { return _request.RawUrl; }
        public override string GetHttpVerbName() { return _request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + _request.ProtocolVersion; }
        public override string GetRemoteAddress() { return _request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return _request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return _request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return _request.LocalEndPoint.Port; }
        public override string GetServerName() { return _request.Url.Host; }
        public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
        public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
        public override string GetFilePath() { return SplitPath()[0]; }
        public override string GetFilePathTranslated() { return MapPath(GetFilePath()); }
        public override string GetPathInfo() { return SplitPath()[1]; }

        /// <summary>The path up to the first segment that is a file of the site ("/VGService.svc") and the path info after it ("/Login").</summary>
        private string[] SplitPath()
        {
            string path = GetUriPath();
            for (int i = path.IndexOf('/', 1); i > 0; i = path.IndexOf('/', i + 1))
                if (File.Exists(MapPath(path.Substring(0, i))))
                    return new[] { path.Substring(0, i), path.Substring(i) };
            return new[] { path, string.Empty };
        }
        public override string GetProtocol() { return "http"; }

        public override string MapPath(string virtualPath)
        {
            string relative = virtualPath.StartsWith(GetAppPath(), StringComparison.Ordinal) ? virtualPath.Substring(GetAppPath().Length) : virtualPath;
            return Path.Combine(HttpRuntime.AppDomainAppPath, relative.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        public override string GetKnownRequestHeader(int index)
        {
            return _request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return _request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            var headers = new System.Collections.Generic.List<string[]>();
            foreach (string name in _request.Headers.AllKeys)
                if (GetKnownRequestHeaderIndex(name) < 0)
                    headers.Add(new[] { name, _request.Headers[name] });
            return headers.ToArray();
        }

        public override int ReadEntityBody(byte[] buffer, int size)
        {
            return _request.InputStream.Read(buffer, 0, size);
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            _response.StatusCode = statusCode;
            _response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase) || string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                return;
            if (string.Equals(name, "Location", StringComparison.OrdinalIgnoreCase))
                _response.RedirectLocation = value;
            else
                _response.Headers.Add(name, value);
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            _body.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
            {
                file.Seek(offset, SeekOrigin.Begin);
                byte[] buffer = new byte[length < 0 ? file.Length - offset : length];
                int read = file.Read(buffer, 0, buffer.Length);
                _body.Write(buffer, 0, read);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        public override void FlushResponse(bool finalFlush)
        {
            if (!finalFlush)
                return;
            _response.ContentLength64 = _body.Length;
            _body.Position = 0;
            _body.CopyTo(_response.OutputStream);
        }

        public override void EndOfRequest()
        {
            _response.Close();
        }
    }
}
