namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.Mapping
{
    /// <summary>
    /// A service criterion or treatment filter of the model and the source column mapped to it.
    /// </summary>
    public class TCMappingRecord
    {
        public string Name { get; set; }
        public string MappedValue { get; set; }

        public TCMappingRecord(string name)
        {
            Name = name;
        }
    }
}
