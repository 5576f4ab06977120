/*
 * Maps each service's short description to its degradation profile's first condition rating,
 * EofCondition rating and DmTrend. A null or empty input leaves the dictionary empty, and when
 * names repeat the first setting wins.
 */
namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects
{
    using System.Collections.Generic;
    using System.Linq;

    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Interfaces.Model;

    public class ServiceProfileInfo : Dictionary<string, DegProfileInfoRecord>
    {
        public ServiceProfileInfo(IEnumerable<IServiceModel> serviceSettings)
        {
            if (serviceSettings == null || !serviceSettings.Any())
            {
                return;
            }

            foreach (IServiceModel serviceSetting in serviceSettings)
            {
                string servName = serviceSetting.Identity.ShortDescription;
                BusinessEntity.Interfaces.Template.IDegradationProfile degrateProfile = serviceSetting.DegradationProfile;
                // First() throws if a profile has no conditions.
                var info = new DegProfileInfoRecord(degrateProfile.Conditions.First().NativeRating, degrateProfile.EofCondition.NativeRating, degrateProfile.DmTrend);
                if (!ContainsKey(servName))
                {
                    Add(servName, info);
                }
            }
        }

    }
}
