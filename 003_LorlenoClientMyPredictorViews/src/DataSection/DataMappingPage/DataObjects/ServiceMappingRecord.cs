/*
 * Groups the condition, rating date, useful life and degradation pattern mappings for a service.
 * The constructor sets all four, and each has a private setter. EnableOptionalMapping is always
 * true, which sets it apart from TypeMappingRecord.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects
{
    public class ServiceMappingRecord : IServiceMappingRecord
    {
        public IMappingRecord Condition { get;private set; }
        public IMappingRecord RatingDate { get;private set; }
        public IMappingRecord UsefulLife { get;private set; }
        public IMappingRecord DegradationPattern { get; private set; }
        public bool EnableOptionalMapping { get { return true; } }
            
        public ServiceMappingRecord(IMappingRecord conditionMapping, IMappingRecord ratingDateMapping, IMappingRecord usefulLifeMapping, IMappingRecord degradationPattern)
        {
            Condition = conditionMapping;
            RatingDate = ratingDateMapping;
            UsefulLife = usefulLifeMapping;
            DegradationPattern = degradationPattern;
        }
    }
}
