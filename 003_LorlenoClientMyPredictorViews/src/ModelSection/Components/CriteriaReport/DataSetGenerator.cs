namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.CriteriaReport
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Toolkit;
    using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
    using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage;
    using Lorleno.Common;

    /// <summary>
    /// Builds one report dataset: a single General row, then the treatment, situation, service and
    /// treatment filter tables, linked by their Oid columns.
    /// </summary>
    public class DataSetGenerator
    {
        /// <summary>

        /// Trigger acive symbol, default X

        /// </summary>

        private const char ACTIVE = 'X';

        /// <summary>

        /// Trigger acive symbol after update, default |

        /// </summary>

        private const char INTERMEDIATE = '|';

        /// <summary>

        /// Trigger acive symbol after update, default White Space

        /// </summary>

        private const char INACTIVE = ' ';

        /// <summary>

        /// Create data set for treatment reports

        /// </summary>

        public DataSet CreateDataSet(string portfolioName,
                                    string modelName,
                                    IEnumerable<TreatmentCriteriaPage.TreatmentRecord> treatmentsRecords,
                                    IEnumerable<Guid> treatmentIdentityOids
                                    )
        {
            var dataSetMatrix = new DataSetMatrix();

            // General
            DataSetMatrix.GeneralRow treatmentRow = dataSetMatrix.General.NewGeneralRow();
            treatmentRow.PortfolioName = portfolioName;
            treatmentRow.ModelName = modelName;
            dataSetMatrix.General.AddGeneralRow(treatmentRow);

            // Process with the Treatments
            List<TreatmentCriteriaPage.TreatmentRecord> treatments = new List<TreatmentCriteriaPage.TreatmentRecord>();
            // With no ids given, every record is reported in its input order. Count() enumerates
            // the id sequence once just for this check.
            if (treatmentIdentityOids == null || treatmentIdentityOids.Count() <= 0)
            {
                treatments = new List<TreatmentCriteriaPage.TreatmentRecord>(treatmentsRecords);
            }
            else
            {
                // ToDictionary throws if two records share a TreatmentIdentityOid.
                var proceduresDict = treatmentsRecords.ToDictionary<TreatmentCriteriaPage.TreatmentRecord, Guid>((TreatmentCriteriaPage.TreatmentRecord o)
                    => o.TreatmentIdentityOid
                    );
                foreach (Guid treatmentIdentityOid in treatmentIdentityOids)
                {
                    // The output follows the order of the id list, not the records. A repeated id
                    // adds the treatment twice. An id with no record throws KeyNotFoundException.
                    treatments.Add(proceduresDict[treatmentIdentityOid]);
                }
            }

            foreach (TreatmentCriteriaPage.TreatmentRecord treatment in treatments)
            {
                // Treatment
                DataSetMatrix.TreatmentRow newTreatmentRow = dataSetMatrix.Treatment.NewTreatmentRow();
                newTreatmentRow.TreatmentOid = treatment.TreatmentIdentityOid;
                newTreatmentRow.TreatmentName = treatment.Name;
                dataSetMatrix.Treatment.AddTreatmentRow(newTreatmentRow);

                foreach (SituationRecord situation in treatment.Situations)
                {
                    // Situation
                    DataSetMatrix.SituationRow newSituationRow = dataSetMatrix.Situation.NewSituationRow();
                    newSituationRow.SituationOid = situation.TreatmentSituation.Oid;
                    newSituationRow.SituationName = situation.TreatmentSituation.Description;
                    // Carries the parent treatment's Oid so situation rows can be joined back to
                    // their treatment.
                    newSituationRow.TreatmentOid = treatment.TreatmentIdentityOid;
                    dataSetMatrix.Situation.AddSituationRow(newSituationRow);

                    // Add the services
                    foreach (ICriteriaGridRecord record in situation.ServiceCriterias)
                    {
                        DataSetMatrix.ServiceRow newServiceRow = dataSetMatrix.Service.NewServiceRow();
                        // Service rows point to their situation only through SituationOid; they
                        // carry no treatment Oid.
                        newServiceRow.SituationOid = situation.TreatmentSituation.Oid;

                        newServiceRow.IdentityName = record.Identity.ShortDescription;
                        newServiceRow.IdentityOid = record.Identity.Oid;

                        // Each of the eight trigger states becomes one character. For example,
                        // Active, Inactive and Intermediate give 'X', ' ' and '|'.
                        newServiceRow.Score0 = ConvertTriggerStateToString(record.Score0);
                        newServiceRow.Score1 = ConvertTriggerStateToString(record.Score1);
                        newServiceRow.Score2 = ConvertTriggerStateToString(record.Score2);
                        newServiceRow.Score3 = ConvertTriggerStateToString(record.Score3);
                        newServiceRow.Score4 = ConvertTriggerStateToString(record.Score4);
                        newServiceRow.Score5 = ConvertTriggerStateToString(record.Score5);
                        newServiceRow.ScoreNa = ConvertTriggerStateToString(record.ScoreNa);
                        newServiceRow.ScoreEoF = ConvertTriggerStateToString(record.ScoreEoF);

                        dataSetMatrix.Service.AddServiceRow(newServiceRow);
                    }

                    // Add the Treatment Filters
                    foreach (ICriteriaGridRecord record in situation.TypeCriterias)
                    {
                        DataSetMatrix.TreatmentFilterRow newFilterRow = dataSetMatrix.TreatmentFilter.NewTreatmentFilterRow();
                        // Filter rows use the same SituationOid link and the same eight score
                        // columns as service rows.
                        newFilterRow.SituationOid = situation.TreatmentSituation.Oid;

                        newFilterRow.IdentityName = record.Identity.ShortDescription;
                        newFilterRow.IdentityOid = record.Identity.Oid;

                        newFilterRow.Score0 = ConvertTriggerStateToString(record.Score0);
                        newFilterRow.Score1 = ConvertTriggerStateToString(record.Score1);
                        newFilterRow.Score2 = ConvertTriggerStateToString(record.Score2);
                        newFilterRow.Score3 = ConvertTriggerStateToString(record.Score3);
                        newFilterRow.Score4 = ConvertTriggerStateToString(record.Score4);
                        newFilterRow.Score5 = ConvertTriggerStateToString(record.Score5);
                        newFilterRow.ScoreNa = ConvertTriggerStateToString(record.ScoreNa);
                        newFilterRow.ScoreEoF = ConvertTriggerStateToString(record.ScoreEoF);

                        dataSetMatrix.TreatmentFilter.AddTreatmentFilterRow(newFilterRow);
                    }
                }
            }

            return dataSetMatrix;
        }

        /// <summary>
        /// Returns a char despite its name. Any state other than the three mapped ones throws, and
        /// that stops the whole dataset from being built.
        /// </summary>
        private char ConvertTriggerStateToString(TriggerState state)
        {
            switch (state)
            {
                case TriggerState.Active:
                    return ACTIVE;
                case TriggerState.Intermediate:
                    return INTERMEDIATE;
                case TriggerState.Inactive:
                    return INACTIVE;
                default:
                    throw new Exception("DataSetGenerator - Unrecognised Trigger State: " + state);
            }
        }

        public enum RecordType
        {
            Service = 0,
            Treatment_Filter = 1
        }
    }
}
