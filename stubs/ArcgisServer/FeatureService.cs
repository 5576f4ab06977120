// Stand-in for an ArcGIS Online / ArcGIS Enterprise REST server: one feature service.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ArcgisServer
{
    /// <summary>
    /// A feature service: its description and its layers and tables by id.
    /// </summary>
    public class FeatureService
    {
        public FeatureService(string name, bool secured)
        {
            Name = name;
            Secured = secured;
            Description = string.Empty;
            ServiceDescription = name + " feature service";
            Layers = new SortedDictionary<int, FeatureLayer>();
            CurrentVersion = RestServer.Version;
        }

        public double CurrentVersion { get; set; }

        public string Name { get; private set; }

        /// <summary>
        /// A secured service answers only requests that carry a valid token.
        /// </summary>
        public bool Secured { get; private set; }

        public string Description { get; set; }

        public string ServiceDescription { get; set; }

        public SortedDictionary<int, FeatureLayer> Layers { get; private set; }

        public FeatureLayer AddLayer(JObject definition)
        {
            var id = Layers.Count == 0 ? 0 : Layers.Keys.Max() + 1;
            var layer = new FeatureLayer(id, definition);
            Layers[id] = layer;
            return layer;
        }

        public JObject Info()
        {
            // Capabilities, the record limit of 1000 and the Web Mercator spatial reference
            // (102100/3857) are fixed here for every service. A real feature service reports the
            // values it was configured with.
            return new JObject
            {
                ["currentVersion"] = CurrentVersion,
                ["serviceDescription"] = ServiceDescription,
                ["description"] = Description,
                ["capabilities"] = "Query,Create,Delete,Update,Editing",
                ["maxRecordCount"] = 1000,
                ["spatialReference"] = new JObject { ["wkid"] = 102100, ["latestWkid"] = 3857 },
                ["layers"] = new JArray(Layers.Values.Where(l => !l.IsTable).Select(Summary)),
                ["tables"] = new JArray(Layers.Values.Where(l => l.IsTable).Select(Summary))
            };
        }

        private static JObject Summary(FeatureLayer layer)
        {
            return new JObject { ["id"] = layer.Id, ["name"] = layer.Name };
        }
    }
}
