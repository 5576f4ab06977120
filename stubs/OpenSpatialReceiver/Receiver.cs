// Stand-in for the OpenSpatial server that receives simulation documents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace OpenSpatialReceiver
{
    /// <summary>
    /// Accepts documents posted to http://127.0.0.1:port/ (any path). A well-formed XML document
    /// whose root is "simulation" is kept (and written to the folder, when one is given) and
    /// answered with 200; anything else gets 400.
    /// </summary>
    public class Receiver
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _folder;

        /// <summary>
        /// Port 0 takes a free port.
        /// </summary>
        public Receiver(int port, string folder)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            _folder = folder;
            BaseUrl = string.Format("http://127.0.0.1:{0}/", port);
            Documents = new List<XDocument>();
            _listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; private set; }

        public List<XDocument> Documents { get; private set; }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                var status = 400;
                var message = "Expected a simulation document.";
                try
                {
                    if (context.Request.HttpMethod == "POST" || context.Request.HttpMethod == "PUT")
                    {
                        XDocument document;
                        using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        {
                            document = XDocument.Load(reader);
                        }
                        if (document.Root != null && document.Root.Name.LocalName == "simulation")
                        {
                            lock (Documents)
                            {
                                Documents.Add(document);
                                if (!string.IsNullOrEmpty(_folder))
                                {
                                    Directory.CreateDirectory(_folder);
                                    document.Save(Path.Combine(_folder, string.Format("simulation{0}.xml", Documents.Count)));
                                }
                            }
                            status = 200;
                            message = "Received.";
                        }
                    }
                }
                catch (XmlException ex)
                {
                    message = ex.Message;
                }
                var bytes = Encoding.UTF8.GetBytes(message);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
