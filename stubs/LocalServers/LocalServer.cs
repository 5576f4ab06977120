// Stand-in base for the servers that can't be had here: an HttpListener on 127.0.0.1 that answers one
// request at a time on a background thread; a request that fails to parse gets a 400.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LocalServers
{
    public abstract class LocalServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        protected LocalServer(string prefix)
        {
            _listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>Answers one request; body is the request body read as UTF-8 text.</summary>
        protected abstract void Handle(HttpListenerContext context, string body);

        protected static void Reply(HttpListenerContext context, int status, string text, string contentType = "text/plain")
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private void listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    Handle(context, body);
                }
                catch (Exception e) { Reply(context, 400, e.Message); }
            }
        }
    }
}
