/*
 * Only the condition mapping is set at construction. The other three mappings are publicly
 * settable and stay null until assigned. EnableOptionalMapping is always false.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects
{
    public class TypeMappingRecord : IServiceMappingRecord
    {
        public IMappingRecord Condition {get;private set;}
        public IMappingRecord RatingDate {get;set;}
        public IMappingRecord UsefulLife {get;set;}
        public IMappingRecord DegradationPattern {get;set;}
        public bool EnableOptionalMapping { get { return false; } }
        public TypeMappingRecord(IMappingRecord conditionMapping)
        {
            Condition = conditionMapping;
        }
    }
}
