// Stand-in for the Asset Essentials API server, which can't be had here. It answers on 127.0.0.1 the
// calls the client makes (login, asset id search, asset export page by page) for the one account and
// the assets it is given. Tokens are made at login and checked on every other call.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace LocalServers
{
    public class AssetEssentialsServer : LocalServer
    {
        /// <summary>The domain the user types in; the client adds "/api".</summary>
        public const string DefaultDomainUrl = "http://127.0.0.1:8791/";

        private readonly HashSet<string> _tokens = new HashSet<string>();
        private readonly string _loginName;
        private readonly string _password;
        private readonly List<JObject> _assets;

        /// <summary>Each asset needs an "AssetId"; the other fields are sent as given.</summary>
        public AssetEssentialsServer(string loginName, string password, IEnumerable<JObject> assets, string domainUrl = DefaultDomainUrl) : base(domainUrl)
        {
            _loginName = loginName;
            _password = password;
            _assets = assets.ToList();
            DomainUrl = domainUrl;
        }

        public string DomainUrl { get; }

        protected override void Handle(HttpListenerContext context, string bodyText)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.TrimEnd('/');

            if (request.HttpMethod == "POST" && path == "/api/login")
            {
                var login = JObject.Parse(bodyText);
                if ((string)login["LoginName"] != _loginName || (string)login["Password"] != _password)
                {
                    Reply(context, 401, "Invalid login name or password.");
                    return;
                }
                var token = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
                _tokens.Add(token);
                Reply(context, 200, token);
                return;
            }

            var auth = request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Basic ") || !_tokens.Contains(auth.Substring(6)))
            {
                Reply(context, 401, "Authorization has been denied for this request.");
                return;
            }

            if (request.HttpMethod == "POST" && path == "/api/v2/assets/searchesids")
            {
                // Page numbers of the search start at 1.
                var page = JObject.Parse(bodyText)["Page"];
                var result = this.page((int)page["PageNumber"] - 1, (int)page["PageSize"]);
                result["Items"] = new JArray(((JArray)result["Items"]).Select(a => a["AssetId"]));
                Reply(context, 200, result.ToString(Formatting.None));
            }
            else if (request.HttpMethod == "GET" && path == "/api/v2/assets/externaltoolexport")
            {
                // Page numbers of the export start at 0.
                var result = page(int.Parse(request.QueryString["pageNumber"]), int.Parse(request.QueryString["pageSize"]));
                Reply(context, 200, result.ToString(Formatting.None));
            }
            else
            {
                Reply(context, 404, "Not found.");
            }
        }

        private JObject page(int pageIndex, int pageSize)
        {
            var totalPages = (_assets.Count + pageSize - 1) / pageSize;
            return new JObject
            {
                ["Items"] = new JArray(_assets.Skip(pageIndex * pageSize).Take(pageSize)),
                ["TotalItems"] = _assets.Count, ["TotalPages"] = totalPages, ["PageIndex"] = pageIndex,
                ["PageNumber"] = pageIndex + 1, ["PageSize"] = pageSize,
                ["HasNextPage"] = pageIndex + 1 < totalPages, ["HasPreviousPage"] = pageIndex > 0
            };
        }
    }
}
