using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.Mapping
{
    /// <summary>
    /// A situation staged by the import: new to its treatment or an existing one, with the
    /// criteria its rows gave. A later row for the same criterion replaces the earlier one.
    /// </summary>
    public class ValidSituationRecord
    {
        public string Name { get; private set; }
        public bool NewSituation { get; private set; }
        public List<ServiceCriteriaRecord> ServiceCriteria { get; private set; }
        public List<TFilterRecord> TreatmentFilters { get; private set; }

        public ValidSituationRecord(string name, bool newSituation)
        {
            Name = name;
            NewSituation = newSituation;
            ServiceCriteria = new List<ServiceCriteriaRecord>();
            TreatmentFilters = new List<TFilterRecord>();
        }

        public void AddServiceCriteriaRecord(ServiceCriteriaRecord record)
        {
            ServiceCriteria.Add(record);
        }

        public void UpdateServiceCriteriaRecord(ServiceCriteriaRecord existing, ServiceCriteriaRecord record)
        {
            ServiceCriteria[ServiceCriteria.IndexOf(existing)] = record;
        }

        public void AddTFilterRecord(TFilterRecord record)
        {
            TreatmentFilters.Add(record);
        }

        public void UpdateTFilterRecord(TFilterRecord existing, TFilterRecord record)
        {
            TreatmentFilters[TreatmentFilters.IndexOf(existing)] = record;
        }
    }
}
