/*
 * A stat type group whose defaults turn on all three correlation switches and leave
 * NeedsCorrelation off.
 */
using Lorleno.Common.Models;

namespace Lorleno.Common.Management
{
    public class StatTypeGroupModel : StatTypeGroup
    {
        public StatTypeGroupModel()
        {
            NeedsCorrelation = false;
            CanCorrelateAcrossSystems = true;
            CanCorrelateExternally = true;
            CanCorrelateInternally = true;
        }
    }
}
