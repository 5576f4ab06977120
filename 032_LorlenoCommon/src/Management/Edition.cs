/*
 * An edition's limits and features, mapped to snake_case names for data contract serialization.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Management
{
    [DataContract]
    public class Edition
    {
        [DataMember(Name = "biztalk_limit")]
        public int BizTalkLimit { get; set; }

        [DataMember(Name = "features")]
        public Feature Features { get; set; }

        [DataMember(Name = "id")]
        public long Id { get; set; }

        /// <summary>
        /// This property has no DataMember, so data contract serialization leaves it out.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Nullable, so an edition may carry no lookback limit at all.
        /// </summary>
        [DataMember(Name = "max_lookback")]
        public int? MaxLookback { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "user_limit")]
        public int UserLimit { get; set; }
    }
}
