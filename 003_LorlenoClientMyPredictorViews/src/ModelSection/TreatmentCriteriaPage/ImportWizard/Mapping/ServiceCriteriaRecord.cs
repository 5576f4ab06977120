namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.Mapping
{
    /// <summary>
    /// A service criterion read from an import row: its native-scale range and whether N/A is in
    /// it. A null value was not given and leaves the model's default.
    /// </summary>
    public class ServiceCriteriaRecord
    {
        public string Name { get; private set; }
        public int? NSMin { get; private set; }
        public int? NSMax { get; private set; }
        public bool? IncludeNA { get; private set; }

        public ServiceCriteriaRecord(string name, int? nsMin, int? nsMax, bool? includeNA)
        {
            Name = name;
            NSMin = nsMin;
            NSMax = nsMax;
            IncludeNA = includeNA;
        }
    }
}
