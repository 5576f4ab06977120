// Stand-in for an ArcGIS Online / ArcGIS Enterprise REST server: one layer or table of a feature service.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ArcgisServer
{
    /// <summary>
    /// A layer: the definition it was created with (fields, object id field, geometry type, ...)
    /// and the features added to it.
    /// </summary>
    public class FeatureLayer
    {
        public FeatureLayer(int id, JObject definition)
        {
            Id = id;
            Definition = definition ?? new JObject();
            Definition["id"] = id;
            if (Definition["objectIdField"] == null)
            {
                Definition["objectIdField"] = "OBJECTID";
            }
            if (Definition["fields"] == null)
            {
                Definition["fields"] = new JArray(new JObject { ["name"] = ObjectIdField, ["type"] = "esriFieldTypeOID" });
            }
            Features = new List<JObject>();
            NextObjectId = 1;
        }

        public int Id { get; private set; }

        public JObject Definition { get; private set; }

        public List<JObject> Features { get; private set; }

        public int NextObjectId { get; set; }

        public string Name
        {
            get { return (string)Definition["name"]; }
        }

        public bool IsTable
        {
            get { return (string)Definition["type"] == "Table"; }
        }

        public string ObjectIdField
        {
            get { return (string)Definition["objectIdField"]; }
        }

        public int MaxRecordCount
        {
            get
            {
                var count = Definition["maxRecordCount"] == null ? 0 : (int)Definition["maxRecordCount"];
                return count > 0 ? count : 1000;
            }
        }

        public JArray Fields
        {
            get { return (JArray)Definition["fields"]; }
        }

        /// <summary>
        /// The layer description as the layer url returns it.
        /// </summary>
        public JObject Info()
        {
            var info = new JObject
            {
                ["currentVersion"] = RestServer.Version,
                ["type"] = "Feature Layer",
                ["supportsTruncate"] = true,
                ["capabilities"] = "Query,Create,Delete,Update,Editing",
                ["advancedQueryCapabilities"] = new JObject { ["supportsPagination"] = true }
            };
            info.Merge(Definition, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            info["maxRecordCount"] = MaxRecordCount;
            return info;
        }

        /// <summary>
        /// Every feature is stored and reported as a success. Its attributes and geometry are not
        /// checked against the layer's fields, whereas a real feature service reports a failed add
        /// for values its fields cannot hold.
        /// </summary>
        public JObject Add(JObject feature)
        {
            var attributes = feature["attributes"] as JObject;
            if (attributes == null)
            {
                attributes = new JObject();
                feature["attributes"] = attributes;
            }
            var objectId = NextObjectId++;
            attributes[ObjectIdField] = objectId;
            var result = new JObject { ["objectId"] = objectId, ["success"] = true };
            var globalIdField = (string)Definition["globalIdField"];
            if (!string.IsNullOrEmpty(globalIdField))
            {
                var globalId = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
                attributes[globalIdField] = globalId;
                result["globalId"] = globalId;
            }
            Features.Add(feature);
            return result;
        }

        public IEnumerable<JObject> Select(string where)
        {
            var filter = WhereClause.Parse(where);
            return Features.Where(f => filter((JObject)f["attributes"]));
        }
    }
}
