/*
 * One service's yearly average and threshold score targets, tied to the service identity in Root,
 * with a settable name and a read-only description.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm
{
    public interface IServicePara
    {
        int Year { get; set; }
        double AvgScore { get; set; }
        double ThresholdScore { get; set; }

        IServiceIdentity Root { get;  }

        string Name { get; set; }
        string Description { get; }
    }
}
