/*
 * Holds the choices for a report export: the file type, the last year to include, the selected
 * columns and a treatment-only flag, plus the exported rows. None of the properties are validated
 * here.
 */
using System.Collections.Generic;
using System.Data;
using Lorleno.Common.Toolkit.Validation;

using Lorleno.Client.MyPredictor.Report.ExportReport;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings
{
    public class ExportSettingsModel : BaseBusinessObject
    {
        public struct Properties
        {
            /// <summary>
            /// Gives the filetype property's name as a constant string.
            /// </summary>
            public const string filetype = "filetype";
            /// <summary>
            /// A const of reference type can only be null, so Ds is always null.
            /// </summary>
            public const DataSet Ds = null;
        }

        public string filetype
        {
            get;
            set;
        }

        public ExportRows Rows
        {
            get;
            set;
        }

        public int MaxYear
        {
            get;
            set;
        }

        public ICollection<string> SelectedColumns
        {
            get;
            set;
        }

        public bool TreatmentOnly
        {
            get;
            set;
        }
    }
}
