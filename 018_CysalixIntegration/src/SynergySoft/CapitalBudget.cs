/*
 * Holds one line of the capital budget CSV. The fields, in declaration order, are the columns and,
 * through ExportCapitalBudget, the header names.
 */
using FileHelpers;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// One line of the capital budget CSV sent to SynergySoft: a predicted treatment of an asset in a program.
    /// </summary>
    [DelimitedRecord(",")]
    public class CapitalBudget
    {
        /// <summary>
        /// Quoted on write only when needed and accepted with or without quotes on read, so a value
        /// such as "Main St, north" keeps its comma inside one column.
        /// </summary>
        [FieldQuoted(QuoteMode.OptionalForBoth)]
        public string AssetId;

        [FieldQuoted(QuoteMode.OptionalForBoth)]
        public string AssetName;

        [FieldQuoted(QuoteMode.OptionalForBoth)]
        public string ServiceCode;

        [FieldQuoted(QuoteMode.OptionalForBoth)]
        public string ProgramCode;

        [FieldQuoted(QuoteMode.OptionalForBoth)]
        public string ProgramName;

        [FieldQuoted(QuoteMode.OptionalForBoth)]
        public string TreatmentType;

        [FieldQuoted(QuoteMode.OptionalForBoth)]
        public string Treatment;

        /// <summary>
        /// Written as an unquoted number, since it has no FieldQuoted attribute, unlike every text
        /// field.
        /// </summary>
        public double PredictedCost;

        public CapitalBudget()
        {
        }

        public CapitalBudget(string assetId, string assetName, string serviceCode, string programCode, string programName, string treatmentType, string treatment, double predictedCost)
        {
            AssetId = assetId;
            AssetName = assetName;
            ServiceCode = serviceCode;
            ProgramCode = programCode;
            ProgramName = programName;
            TreatmentType = treatmentType;
            Treatment = treatment;
            PredictedCost = predictedCost;
        }
    }
}
