/*
 * Pairs a display name with a degradation profile and brings no persistence or validation
 * interfaces of its own.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Template;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface IDegradationProfileItemRecord {
        string DisplayName { get; set; }

        IDegradationProfile DegradationProfile {
            get; set;
        }
    }
}
