/*
 * Checks a user's column mapping for an imported table of cost variations and, row by row, writes
 * each parsed variance onto the matching variation of the given treatment records. The model keeps
 * the treatment list and raw data set given at construction. GetColumnNames offers the first
 * table's column names, and ValidateMapping uses the names chosen in ColumnName to read each row.
 * Mapping errors stop the run before any row is read. Row errors are collected and the row
 * skipped, so rows that pass are applied even when other rows fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Lorleno.Client.MyPredictor.Algorithm;
using DevExpress.XtraPrinting.Native;
using Helper = DevExpress.XtraPrinting.Native.Helper;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard
{
    public class TreatmentUnitCostVariationMappingModel
    {
        public TreatmentUnitCostVariationMappingModel(BindingList<TreatmentRecord> treatmentRecords, DataSet rawDataSet)
        {
            if (treatmentRecords == null)
                throw new ArgumentNullException("treatmentRecords");

            if (rawDataSet == null)
                throw new ArgumentNullException("rawDataSet");

            TreatmentRecords = treatmentRecords;
            RawDataSet = rawDataSet;
        }

        public BindingList<TreatmentRecord> TreatmentRecords { get; private set; }
        public DataSet RawDataSet { get; private set; }

        /// <summary>
        /// Only the first table is listed, the same table ValidateMapping reads, so the names
        /// offered for mapping match the rows later checked.
        /// </summary>
        public IEnumerable<string> GetColumnNames()
        {
            if (RawDataSet == null)
                return new List<string>();

            return RawDataSet.Tables[0].Columns.Cast<DataColumn>().Select(dataColumn => dataColumn.ColumnName).ToList();
        }

        /// <summary>
        /// Returns every message found, and an empty result means all rows were applied. Exactly
        /// one of Variance and UnitCost must be mapped, and that choice decides how each row's
        /// number is read.
        /// </summary>
        public IEnumerable<string> ValidateMapping(ColumnName columnName)
        {
            var messages = new List<string>();

            // Doesn't have any error for xls to have single column
            if (Helper.IsEmpty(RawDataSet.Tables) || RawDataSet.Tables[0].Columns.Count < 3)
            {
                messages.Add("Invalid data source");
            }

            if (string.IsNullOrEmpty(columnName.TreatmentName))
            {
                messages.Add("Treatment Name is not specified");
            }

            if (string.IsNullOrEmpty(columnName.VarianceName))
            {
                messages.Add("Variance Name is not specified");
            }

            if (string.IsNullOrEmpty(columnName.Variance) && string.IsNullOrEmpty(columnName.UnitCost))
            {
                messages.Add("Variance is not specified");
            }

            if (!string.IsNullOrEmpty(columnName.Variance) && !string.IsNullOrEmpty(columnName.UnitCost))
            {
                messages.Add("Variance is specified twice");
            }

            if (messages.Any())
            {
                return messages;
            }

            // Field<string> gives null for a DBNull cell, and a null treatment name matches
            // nothing, so it is reported as a missing treatment. Treatment names otherwise match
            // regardless of case.
            foreach (DataRow dataRow in RawDataSet.Tables[0].Rows)
            {
                var rawTreatmentName = dataRow.Field<string>(columnName.TreatmentName);
                var treatment =
                    TreatmentRecords.FirstOrDefault(
                        treat => rawTreatmentName != null && treat.Name.ToLower() == rawTreatmentName.ToLower());
                if (treatment == null)
                {
                    messages.Add(string.Format("Treatment name, {0}, does not exist", rawTreatmentName));
                    continue;
                }

               var rawVariationName = dataRow.Field<string>(columnName.VarianceName);
                // Variation names, unlike treatment names, must match exactly, including case.
                var variation = treatment.Variations.FirstOrDefault(varia => varia.Name == rawVariationName);
                if (variation == null)
                {
                    messages.Add(string.Format("Variance name, {0}, does not exist", rawVariationName));
                    continue;
                }
                // Check whether variance is 'Variance' or 'UnitCost'
                var isVariance = string.IsNullOrEmpty(columnName.Variance);
                var matchedColumnName = isVariance ? columnName.UnitCost : columnName.Variance;

                double variatin;
                var rawVariance = dataRow.Field<string>(matchedColumnName);
                var isSuccessful = double.TryParse(rawVariance, out variatin);

                if (!isSuccessful)
                {
                    var message = isVariance
                        ? string.Format("Unable to convert unit cost, {0}, to number", rawVariance)
                        : string.Format("Unable to convert variance, {0}, to number", rawVariance);
                    messages.Add(message);
                    continue;
                }

                // A unit cost can only be turned into a variance against a non-zero treatment
                // cost, so such rows are reported instead of computed.
                if (isVariance && treatment.Cost == 0)
                {
                    messages.Add(string.Format(@"Unable to calculate unit cost for zero treatment cost in treatment '{0}'", treatment.Name));
                    continue;
                }

                // Both paths end as a percentage rounded to two places, with midpoints rounded
                // away from zero. A mapped variance of 7.125 becomes 7.13, while a unit cost first
                // goes through CalculateVariance and is multiplied by 100.
                var varianceValue = isVariance
                    ? Math.Round(UtilFormula.CalculateVariance(variatin, treatment.Cost)*100, 2, MidpointRounding.AwayFromZero)
                    : Math.Round(variatin, 2, MidpointRounding.AwayFromZero);

                // Validity is checked on the fraction, so 7.13 is passed as 0.0713.
                if (!UtilFormula.IsVarianceValid(varianceValue/100))
                {
                    var message = isVariance
                        ? string.Format("The unit cost '{1}' for treatment '{0}' cannot be less that treatment cost", treatment.Name, variation.Name)
                        : string.Format("The variance '{1}' for treatment '{0}' cannot be less than -100%", treatment.Name, variation.Name);

                    messages.Add(message);
                    continue;
                }

                // Assigned in place on the shared treatment records, before the remaining rows are
                // checked.
                variation.Variance =  varianceValue;
            }

            return messages;
        }

        /// <summary>
        /// Holds the chosen data-set column names. Variance and UnitCost are alternatives, and
        /// ValidateMapping rejects having both set or both empty.
        /// </summary>
        public struct ColumnName
        {
            public string TreatmentName { get; set; }
            public string VarianceName { get; set; }
            public string Variance { get; set; }
            public string UnitCost { get; set; }
        }
    }
}
