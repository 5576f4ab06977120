/*
 * Holds one mapping row: a name set at construction, which stays settable afterwards, plus two
 * independently settable mapped values.
 */
namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    public class TEMappingRecord
    {
        public string Name { get; set; }
        public string MappedValue { get; set; }
        public string MappedValue2 { get; set; }

        public TEMappingRecord(string name)
        {
            Name = name;
        }
    }
}
