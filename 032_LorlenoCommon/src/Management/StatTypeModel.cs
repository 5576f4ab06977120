/*
 * A stat type as an agent declares it, with defaults and a group given by name.
 */
using System.Xml.Serialization;
using Lorleno.Common.Models;
using Newtonsoft.Json;

namespace Lorleno.Common.Management
{
    public class StatTypeModel : StatType
    {
        /// <summary>
        /// New instances start with a 3600 alarm window and both deviation checks on.
        /// </summary>
        public StatTypeModel()
        {
            BaseAlarmWindow = 3600;
            CheckDeviationAbove = true;
            CheckDeviationBelow = true;
        }

        /// <summary>
        /// Left out of XML; in JSON it is "group", distinct from the base Group id written as
        /// "groupId".
        /// </summary>
        [XmlIgnore]
        [JsonProperty("group")]
        public string GroupName { get; set; }
    }
}
