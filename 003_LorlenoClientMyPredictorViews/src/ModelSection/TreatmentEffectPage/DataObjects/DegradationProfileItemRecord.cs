/*
 * Pairs a degradation profile with the label shown for it. The label is either the profile's short
 * description or text the caller passes in, such as "Unchanged".
 */
using Lorleno.Client.BusinessEntity.Interfaces.Model;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public class DegradationProfileItemRecord : IDegradationProfileItemRecord
    {
        public BusinessEntity.Interfaces.Template.IDegradationProfile DegradationProfile { get; set; }

        public string DisplayName { get; set; }

        public DegradationProfileItemRecord(BusinessEntity.Interfaces.Template.IDegradationProfile degradationProfile)
        {
            DegradationProfile = degradationProfile;
            // ShortDescription is read right away, so a null profile throws here.
            DisplayName = degradationProfile.ShortDescription;
        }

        public DegradationProfileItemRecord(BusinessEntity.Interfaces.Template.IDegradationProfile degradationProfile, string displayName)
        {
            DegradationProfile = degradationProfile;
            DisplayName = displayName;
        }
    }
}
