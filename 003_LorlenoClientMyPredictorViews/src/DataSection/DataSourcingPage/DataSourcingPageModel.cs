/*
 * Wraps one IData record for the data sourcing page and keeps a private copy of its data source,
 * so the page works on a snapshot rather than the stored DataSet. The constructor takes that
 * snapshot and fills in defaults. SetSourceData renames tables and columns, stores the new DataSet
 * and settings on the record, and then takes a new snapshot. Whether the page is valid depends
 * only on that snapshot: IsValidTag and the self-validation rule both require it to hold at least
 * one table.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Toolkit.ExtensionFunctions;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage
{
    /// <summary>
    /// HasSelfValidation makes Enterprise Library validation run the methods marked SelfValidation,
    /// here CheckSourceData.
    /// </summary>
    [HasSelfValidation]
    public class DataSourcingPageModel : BaseBusinessObject
    {
        public struct Properties
        {
            /// <summary>
            /// Used as the ruleset of the self-validation rule and as the key of the result it
            /// adds, and it matches the IsValidTag property name.
            /// </summary>
            public const string IS_VALID_TAG = "IsValidTag";
        }

        /// <summary>
        /// Every property except the copies below reads and writes through this record.
        /// </summary>
        private readonly IData _data;

        public DataSourcingPageModel(IData data)
        {
            _data = data;

            // Taken before anything else, so SourceDataCopy reflects whatever DataSource the
            // record already holds, or null if it has none.
            setCopy();

            // Captured once. SetSourceData later replaces the record's settings but not this
            // property, whereas CurrentDataImportSettings always reads the record's current value.
            DataImportSettings = _data.DataImportSettings;
            
            // A default DateTime means no import date was set, so only then is it stamped with the
            // local time. An existing date is kept.
            if (_data.ImportDate == default(System.DateTime))
            {
                _data.ImportDate = System.DateTime.Now;
            }

            EsriFeatureServices = data.ParentTemplate.EsriFeatureServices;
        }

        public DataSet SourceDataCopy { get; private set; }

        public IDataImportSettings DataImportSettings { get; private set; }

        public IEnumerable<IEsriFeatureService> EsriFeatureServices { get; private set; }

        /// <summary>
        /// The culture is stored on the record as an IETF tag such as "en-US" and is resolved again
        /// on each get.
        /// </summary>
        public CultureInfo DataImportCulture
        {
            get { return CultureInfo.GetCultureInfoByIetfLanguageTag(_data.ImportCulture); }
            set { _data.ImportCulture = value.IetfLanguageTag; }
		}
		
		public IDataImportSettings CurrentDataImportSettings
		{
			get { return _data.DataImportSettings; }
		}

        public void SetSourceData(DataSet value, IDataImportSettings dataImportSettings)
        {
            foreach (DataTable table in value.Tables)
            {
                // Dots become underscores, so "Sheet1.Cost" turns into "Sheet1_Cost", and escape
                // characters are then stripped. Column names get the same treatment below.
                table.TableName = table.TableName.Replace('.', '_');
                table.TableName = table.TableName.RemoveEscapeCharacters();

                foreach (DataColumn col in table.Columns)
                {
                    col.ColumnName = col.ColumnName.Replace('.', '_');
                    col.ColumnName = col.ColumnName.RemoveEscapeCharacters();
                }
                // This runs once per table, so afterwards RecordCount holds the row count of the
                // last table in the set.
                _data.RecordCount = table.Rows.Count;
            }

            _data.DataSource = value;
            // A null settings argument keeps the settings the record already had.
            _data.DataImportSettings = dataImportSettings ?? _data.DataImportSettings;

            // The copy is taken after renaming, so it carries the cleaned table and column names.
            setCopy();
        }

        public bool IsValidTag
        {
            // Same test as CheckSourceData: true only when a copy exists and it has at least one
            // table.
            get { return SourceDataCopy != null && SourceDataCopy.Tables.Count > 0; }
        }

        private void setCopy()
        {
            // DataSet.Copy duplicates both schema and rows, so edits to the copy leave the
            // record's DataSource unchanged.
            SourceDataCopy = _data.DataSource == null ? null : _data.DataSource.Copy();
        }

        /// <summary>
        /// Runs only when validating with the IsValidTag ruleset and adds a single error when the
        /// copy is null or has no tables.
        /// </summary>
        [SelfValidation(Ruleset = Properties.IS_VALID_TAG)]
        protected void CheckSourceData(ValidationResults results)
        {
            if (SourceDataCopy == null || SourceDataCopy.Tables.Count <= 0)
            {
                var result = new ValidationResult("Please import a proper raw data.", this, Properties.IS_VALID_TAG, "", null);

                results.AddResult(result);
            }
        }
    }
}
