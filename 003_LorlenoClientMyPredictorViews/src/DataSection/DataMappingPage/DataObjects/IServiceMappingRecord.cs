/*
 * Exposes, per service, four mapping records (condition, rating date, useful life, degradation
 * pattern) and an EnableOptionalMapping flag.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects
{
    public interface IServiceMappingRecord
    {
        IMappingRecord Condition { get; }
        IMappingRecord RatingDate { get; }
        IMappingRecord UsefulLife { get; }
        IMappingRecord DegradationPattern { get; }

        bool EnableOptionalMapping { get; }
    }
}
