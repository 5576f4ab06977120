// Stand-in for an ArcGIS Online / ArcGIS Enterprise REST server: the HTTP side on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace ArcgisServer
{
    /// <summary>
    /// Answers the REST calls of a feature service client: generateToken, service and layer
    /// info, query (where, paging, count, ids), addFeatures, deleteFeatures, and the admin
    /// addToDefinition, deleteFromDefinition, updateDefinition and truncate. Everything is kept in
    /// memory for the life of the server.
    /// </summary>
    public class RestServer
    {
        public const double Version = 10.91;

        /// <summary>
        /// The admin/ segment is optional for every operation here, so definition edits such as
        /// addToDefinition and truncate also work on the plain services path; ArcGIS Server offers
        /// them only under the admin path.
        /// </summary>
        private static readonly Regex ServicePath = new Regex(
            @"^/arcgis/rest/(?:admin/)?services/(?<service>[^/]+)/FeatureServer(?:/(?<layer>\d+))?(?:/(?<op>\w+))?/?$",
            RegexOptions.IgnoreCase);

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Tuple<string, DateTime>> _tokens = new Dictionary<string, Tuple<string, DateTime>>();
        private readonly object _lock = new object();
        private Thread _thread;

        /// <summary>
        /// Port 0 takes a free port.
        /// </summary>
        public RestServer(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseUrl = string.Format("http://127.0.0.1:{0}", port);
            Users = new Dictionary<string, string>();
            Services = new Dictionary<string, FeatureService>(StringComparer.OrdinalIgnoreCase);
            _listener.Prefixes.Add(BaseUrl + "/");
        }

        public string BaseUrl { get; private set; }

        public string TokenUrl
        {
            get { return BaseUrl + "/sharing/generateToken"; }
        }

        /// <summary>
        /// User name to password.
        /// </summary>
        public Dictionary<string, string> Users { get; private set; }

        public Dictionary<string, FeatureService> Services { get; private set; }

        public FeatureService AddService(string name, bool secured)
        {
            var service = new FeatureService(name, secured);
            Services[name] = service;
            return service;
        }

        public string ServiceUrl(string name)
        {
            return string.Format("{0}/arcgis/rest/services/{1}/FeatureServer", BaseUrl, name);
        }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true };
            _thread.Start();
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
                JObject reply;
                try
                {
                    // Requests are served one at a time on a single background thread and under
                    // one lock, so a slow call holds up every other; ArcGIS Server handles
                    // requests concurrently.
                    lock (_lock)
                    {
                        reply = Handle(context.Request.Url.AbsolutePath, ReadParameters(context.Request));
                    }
                }
                catch (Exception ex)
                {
                    reply = Error(500, ex.Message);
                }
                // Every reply is JSON whatever the f parameter says, whereas the ArcGIS REST API
                // answers with HTML when f is left out.
                var bytes = Encoding.UTF8.GetBytes(reply.ToString(Newtonsoft.Json.Formatting.None));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static NameValueCollection ReadParameters(HttpListenerRequest request)
        {
            var parameters = HttpUtility.ParseQueryString(request.Url.Query);
            if (request.HasEntityBody)
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    parameters.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
                }
            }
            return parameters;
        }

        private JObject Handle(string path, NameValueCollection p)
        {
            if (path.EndsWith("/generateToken", StringComparison.OrdinalIgnoreCase))
            {
                return GenerateToken(p);
            }
            var match = ServicePath.Match(path);
            FeatureService service;
            if (!match.Success || !Services.TryGetValue(match.Groups["service"].Value, out service))
            {
                return Error(400, "Invalid URL", "Service not found");
            }
            if (service.Secured)
            {
                var token = p["token"];
                if (string.IsNullOrEmpty(token))
                {
                    return Error(499, "Token Required");
                }
                Tuple<string, DateTime> issued;
                if (!_tokens.TryGetValue(token, out issued) || issued.Item2 < DateTime.UtcNow)
                {
                    return Error(498, "Invalid Token");
                }
            }
            var op = match.Groups["op"].Value;
            if (!match.Groups["layer"].Success)
            {
                return HandleService(service, op, p);
            }
            FeatureLayer layer;
            if (!service.Layers.TryGetValue(int.Parse(match.Groups["layer"].Value), out layer))
            {
                return Error(400, "Invalid or missing input parameters.", "Layer not found");
            }
            return HandleLayer(layer, op, p);
        }

        private JObject GenerateToken(NameValueCollection p)
        {
            string user = null;
            if (!string.IsNullOrEmpty(p["token"]))
            {
                Tuple<string, DateTime> issued;
                if (_tokens.TryGetValue(p["token"], out issued) && issued.Item2 >= DateTime.UtcNow)
                {
                    user = issued.Item1;
                }
            }
            else
            {
                string password;
                if (p["username"] != null && Users.TryGetValue(p["username"], out password) && password == p["password"])
                {
                    user = p["username"];
                }
            }
            if (user == null)
            {
                return Error(400, "Unable to generate token.", "Invalid username or password.");
            }
            int minutes;
            if (!int.TryParse(p["expiration"], out minutes) || minutes <= 0)
            {
                minutes = 60;
            }
            var expires = DateTime.UtcNow.AddMinutes(minutes);
            var token = Guid.NewGuid().ToString("N");
            _tokens[token] = Tuple.Create(user, expires);
            return new JObject
            {
                ["token"] = token,
                ["expires"] = new DateTimeOffset(expires).ToUnixTimeMilliseconds(),
                ["ssl"] = false
            };
        }

        private JObject HandleService(FeatureService service, string op, NameValueCollection p)
        {
            switch (op.ToLowerInvariant())
            {
                case "":
                    return service.Info();
                case "addtodefinition":
                    var added = new JArray();
                    foreach (JObject definition in Json(p["addToDefinition"])["layers"] ?? new JArray())
                    {
                        var layer = service.AddLayer(definition);
                        added.Add(new JObject { ["name"] = layer.Name, ["id"] = layer.Id });
                    }
                    return new JObject { ["success"] = true, ["layers"] = added };
                case "deletefromdefinition":
                    foreach (var id in Json(p["deleteFromDefinition"])["layers"] ?? new JArray())
                    {
                        service.Layers.Remove((int)id["id"]);
                    }
                    return Success();
                case "updatedefinition":
                    // Only description is applied from the update; ArcGIS's updateDefinition
                    // changes any service property it names.
                    var update = Json(p["updateDefinition"]);
                    if (update["description"] != null)
                    {
                        service.Description = (string)update["description"];
                    }
                    return Success();
                default:
                    return Error(400, "Unsupported operation " + op);
            }
        }

        private JObject HandleLayer(FeatureLayer layer, string op, NameValueCollection p)
        {
            switch (op.ToLowerInvariant())
            {
                case "":
                    return layer.Info();
                case "query":
                    return Query(layer, p);
                case "addfeatures":
                    var features = JArray.Parse(p["features"] ?? "[]");
                    return new JObject { ["addResults"] = new JArray(features.Cast<JObject>().Select(layer.Add)) };
                case "deletefeatures":
                    // Only where is read here; the objectIds parameter that ArcGIS's
                    // deleteFeatures accepts is ignored.
                    var deleted = layer.Select(p["where"]).ToList();
                    layer.Features.RemoveAll(deleted.Contains);
                    return new JObject
                    {
                        ["deleteResults"] = new JArray(deleted.Select(f => new JObject { ["objectId"] = f["attributes"][layer.ObjectIdField], ["success"] = true }))
                    };
                case "truncate":
                    layer.Features.Clear();
                    return Success();
                case "addtodefinition":
                    foreach (var field in Json(p["addToDefinition"])["fields"] ?? new JArray())
                    {
                        layer.Fields.Add(field);
                    }
                    return Success();
                case "deletefromdefinition":
                    var names = (Json(p["deleteFromDefinition"])["fields"] ?? new JArray()).Select(f => (string)f["name"]).ToList();
                    foreach (var field in layer.Fields.Where(f => names.Contains((string)f["name"])).ToList())
                    {
                        field.Remove();
                    }
                    return Success();
                case "updatedefinition":
                    layer.Definition.Merge(Json(p["updateDefinition"]), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
                    return Success();
                default:
                    return Error(400, "Unsupported operation " + op);
            }
        }

        private static JObject Query(FeatureLayer layer, NameValueCollection p)
        {
            var selected = layer.Select(p["where"]).ToList();
            if (IsTrue(p["returnCountOnly"]))
            {
                return new JObject { ["count"] = selected.Count };
            }
            if (IsTrue(p["returnIdsOnly"]))
            {
                return new JObject
                {
                    ["objectIdFieldName"] = layer.ObjectIdField,
                    ["objectIds"] = new JArray(selected.Select(f => f["attributes"][layer.ObjectIdField]))
                };
            }
            int offset, count;
            int.TryParse(p["resultOffset"], out offset);
            if (!int.TryParse(p["resultRecordCount"], out count) || count <= 0 || count > layer.MaxRecordCount)
            {
                count = layer.MaxRecordCount;
            }
            // outFields, returnGeometry, orderByFields and objectIds are not read, so each page
            // holds whole copies of the stored features in stored order, while an ArcGIS query
            // returns only the fields outFields names.
            var page = selected.Skip(offset).Take(count).ToList();
            return new JObject
            {
                ["objectIdFieldName"] = layer.ObjectIdField,
                ["globalIdFieldName"] = layer.Definition["globalIdField"] ?? "",
                ["geometryType"] = layer.Definition["geometryType"],
                ["fields"] = layer.Fields,
                ["exceededTransferLimit"] = offset + page.Count < selected.Count,
                ["features"] = new JArray(page.Select(f => f.DeepClone()))
            };
        }

        private static bool IsTrue(string value)
        {
            return string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        private static JObject Json(string value)
        {
            return string.IsNullOrEmpty(value) ? new JObject() : JObject.Parse(value);
        }

        private static JObject Success()
        {
            return new JObject { ["success"] = true };
        }

        private static JObject Error(int code, string message, params string[] details)
        {
            return new JObject
            {
                ["error"] = new JObject { ["code"] = code, ["message"] = message, ["details"] = new JArray(details) }
            };
        }
    }
}
