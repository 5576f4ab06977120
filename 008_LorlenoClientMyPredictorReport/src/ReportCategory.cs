/*
 * Enumerates report kinds with implicit values 0 through 8.
 */
using DevExpress.XtraPrinting;
using System.Windows.Forms;


namespace Lorleno.Client.MyPredictor.Report
{
    public enum ReportCategory
    {
        Simple,
        Analysis,
        Group,
        Export,
        General,
        Static,
        PROJECTREPORT,
        GROUPREPORT,
        OTHERS,
        /// <summary>
        /// Alias of Export (value 3), so both names compare equal.
        /// </summary>
        EXPORT = Export
    }
}
