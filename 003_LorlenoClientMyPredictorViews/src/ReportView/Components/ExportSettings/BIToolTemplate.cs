/*
 * Lists the BI tool export templates; each member's Description attribute holds its readable name.
 */
using System.ComponentModel;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings
{
    public enum BIToolTemplate
    {
        [Description("Power BI")]
        PowerBI,
        [Description("Tableau")]
        Tableau
    }
}
