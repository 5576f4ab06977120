// Stand-in for the software update server: an HttpListener on 127.0.0.1 that answers each GET with the
// file of that path under its folder (the update information under Release/), or 404.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace UpdateServer
{
    public class FileServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _folder;

        public FileServer(int port, string folder)
        {
            _folder = Path.GetFullPath(folder);
            BaseUrl = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; }

        public void Start()
        {
            _listener.Start();
            new Thread(listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                var path = Path.GetFullPath(Path.Combine(_folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/')));
                if (File.Exists(path))
                {
                    var bytes = File.ReadAllBytes(path);
                    context.Response.ContentType = path.EndsWith(".xml") ? "text/xml" : "application/octet-stream";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                else
                    context.Response.StatusCode = 404;
                context.Response.Close();
            }
        }
    }
}
