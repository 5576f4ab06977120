// Stand-in for the cloud (PC) API server, which can't be had here. It answers on 127.0.0.1 the calls
// the client makes (profile, portfolios, workspaces, simulations, tasks, file upload and check) from the
// users and portfolios it is given, with snake_case JSON, and keeps what is created and received in memory.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace LocalServers
{
    public class CloudApiServer : LocalServer
    {
        /// <summary>The address the program's PcApiUrl setting points at.</summary>
        public const string DefaultBaseUrl = "http://127.0.0.1:8790/api/v2/";

        private readonly Dictionary<string, JObject> _profiles = new Dictionary<string, JObject>();
        private readonly List<JObject> _portfolios = new List<JObject>();
        private readonly Dictionary<Guid, JObject> _workspaces = new Dictionary<Guid, JObject>();
        private readonly Dictionary<Guid, JObject> _simulations = new Dictionary<Guid, JObject>();
        private readonly Dictionary<Guid, JObject> _tasks = new Dictionary<Guid, JObject>();
        private readonly Dictionary<Guid, JObject> _files = new Dictionary<Guid, JObject>();

        public CloudApiServer(string baseUrl = DefaultBaseUrl) : base(baseUrl)
        {
            BaseUrl = baseUrl;
        }

        public string BaseUrl { get; }

        /// <summary>Lets the bearer of <paramref name="token"/> in as the given user.</summary>
        public void AddUser(string token, Guid id, string firstName, string lastName, string email, params string[] features)
        {
            _profiles[token] = new JObject
            {
                ["id"] = id, ["first_name"] = firstName, ["last_name"] = lastName, ["email"] = email,
                ["app_metadata"] = new JObject { ["features"] = new JArray(features) }
            };
        }

        /// <summary>Adds a portfolio; members are pairs of user id and wire role ("owner", "viewer", ...).</summary>
        public Guid AddPortfolio(string name, params (Guid userId, string role)[] members)
        {
            var id = Guid.NewGuid();
            _portfolios.Add(new JObject
            {
                ["id"] = id, ["name"] = name,
                ["members"] = new JArray(members.Select(m => new JObject { ["user_id"] = m.userId, ["role"] = m.role }))
            });
            return id;
        }

        protected override void Handle(HttpListenerContext context, string bodyText)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.Substring(new Uri(BaseUrl).AbsolutePath.Length).Trim('/');
            var seg = path.Split('/');
            var method = request.HttpMethod;
            var body = string.IsNullOrEmpty(bodyText) ? new JObject() : JObject.Parse(bodyText);

            var auth = request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Bearer ") || !_profiles.TryGetValue(auth.Substring(7), out var profile))
            {
                reply(context, 401, error(401, "Invalid or missing access token."));
                return;
            }
            var userId = (string)profile["id"];

            JToken result = null;
            if (method == "GET" && path == "profile")
                result = profile;
            else if (method == "GET" && path == "portfolios")
                result = new JObject { ["contents"] = new JArray(_portfolios.Where(p => isMember(p, userId))) };
            else if (seg.Length == 3 && seg[0] == "portfolios" && seg[2] == "workspaces")
            {
                var portfolio = _portfolios.FirstOrDefault(p => (string)p["id"] == seg[1] && isMember(p, userId));
                if (portfolio != null && method == "GET")
                    result = new JObject { ["Workspaces"] = new JArray(_workspaces.Values.Where(w => (string)w["portfolio_id"] == seg[1])) };
                else if (portfolio != null && method == "POST")
                {
                    var id = Guid.NewGuid();
                    result = _workspaces[id] = new JObject
                    {
                        ["id"] = id, ["portfolio_id"] = portfolio["id"], ["portfolio_name"] = portfolio["name"],
                        ["name"] = body["name"], ["description"] = body["description"], ["last_modified"] = DateTime.UtcNow,
                        ["asset_category_code"] = body["asset_category_code"],
                        ["asset_category_custom_label"] = body["asset_category_custom_label"], ["simulation_count"] = "0"
                    };
                }
            }
            else if (method == "POST" && seg.Length == 3 && seg[0] == "workspaces" && seg[2] == "simulations"
                && _workspaces.TryGetValue(Guid.Parse(seg[1]), out var workspace))
            {
                var id = Guid.NewGuid();
                result = _simulations[id] = new JObject { ["id"] = id, ["name"] = body["name"], ["description"] = body["description"] };
                workspace["simulation_count"] = _simulations.Count.ToString();
            }
            else if (seg.Length >= 2 && seg[0] == "simulations" && _simulations.TryGetValue(Guid.Parse(seg[1]), out var simulation))
            {
                if (seg.Length == 2 && method == "GET")
                    result = simulation;
                else if (seg.Length == 2 && method == "PUT")
                {
                    simulation["name"] = body["name"];
                    simulation["description"] = body["description"];
                    result = simulation;
                }
                else if (seg.Length == 3 && seg[2] == "tasks" && method == "POST")
                {
                    var id = Guid.NewGuid();
                    _tasks[id] = new JObject { ["ds_id"] = body["ds_id"], ["ss_id"] = body["ss_id"] };
                    result = new JObject { ["id"] = id, ["ds_id"] = body["ds_id"], ["ss_id"] = body["ss_id"] };
                }
            }
            else if (method == "GET" && seg.Length == 3 && seg[0] == "tasks" && seg[2] == "status"
                && _tasks.TryGetValue(Guid.Parse(seg[1]), out var task))
                result = status(task);
            else if (method == "POST" && path == "files/upload")
            {
                var id = (Guid)body["Id"];
                _files[id] = body;
                result = new JObject { ["id"] = id };
            }
            else if (method == "POST" && path == "files/fileExist")
                result = new JObject { ["id"] = body["FileId"], ["status"] = _files.ContainsKey((Guid)body["FileId"]) ? "uploaded" : "new" };

            if (result == null)
                reply(context, 404, error(404, $"No resource at '{path}'."));
            else
                reply(context, 200, result);
        }

        /// <summary>
        /// A task waits for its data snapshot and simulation settings files; once both are received
        /// there is nothing the stand-in runs, so it is completed.
        /// </summary>
        private JObject status(JObject task)
        {
            var waiting = !_files.ContainsKey((Guid)task["ds_id"]) || !_files.ContainsKey((Guid)task["ss_id"]);
            return new JObject
            {
                ["state"] = waiting ? "initiated" : "completed", ["state_label"] = waiting ? "Initiated" : "Completed",
                ["time_remaining"] = 0, ["can_retry"] = false
            };
        }

        private static bool isMember(JObject portfolio, string userId)
        {
            return portfolio["members"].Any(m => (string)m["user_id"] == userId);
        }

        private static JObject error(int code, string message)
        {
            return new JObject { ["code"] = code, ["message"] = message, ["trace_id"] = Guid.NewGuid() };
        }

        private static void reply(HttpListenerContext context, int status, JToken json)
        {
            Reply(context, status, json.ToString(Formatting.None), "application/json");
        }
    }
}
