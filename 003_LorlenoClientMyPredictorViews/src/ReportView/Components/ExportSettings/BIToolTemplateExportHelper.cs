/*
 * Shows a selection dialog that offers a BI tool template as the export target, with an icon and a
 * description, and maps the user's choice back to a BIToolTemplate value. The constructor fills a
 * per-instance table from index to template and a shared table from template to icon. It then adds
 * an option to the base form's control and hides its select title. Result and GetIcon read those
 * tables afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.UIControls.SelectionForm;
using Lorleno.Common.Configuration;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings
{
    public class BIToolTemplateExportHelper : SelectionFormHelper
    {
        public const string DEFAULT_TITLE = "Simulation Export for BI Analysis";

        private readonly Dictionary<int, BIToolTemplate> _types;
        private static Dictionary<BIToolTemplate, Bitmap> _iconMap;

        public BIToolTemplateExportHelper() : base(DEFAULT_TITLE, new SelectionFormView())
        {
            _types = new Dictionary<int, BIToolTemplate>();
            // The icon map is static and rebuilt by every constructor, so GetIcon returns the
            // icons set up by the most recent instance.
            _iconMap = new Dictionary<BIToolTemplate, Bitmap>
            {
                {BIToolTemplate.PowerBI, Resources.PowerBI_35},
                {BIToolTemplate.Tableau, Resources.Tableau_35}
            };

            _types.Add((int) BIToolTemplate.PowerBI, BIToolTemplate.PowerBI);
            _types.Add((int) BIToolTemplate.Tableau, BIToolTemplate.Tableau);

            _control.AddOption(GetIcon(BIToolTemplate.PowerBI), BIToolTemplate.PowerBI.GetDescription());
            _control.HideSelectTitle();
        }

        public BIToolTemplate Result
        {
            // Keys are the templates' integer enum values, so SelectedIndex must equal one of
            // those values or the dictionary lookup throws KeyNotFoundException.
            get { return _types[SelectedIndex]; }
        }

        public static Bitmap GetIcon(BIToolTemplate type)
        {
            // A template with no icon raises CNoMatchException instead of returning null.
            if (!_iconMap.ContainsKey(type))
            {
                throw new Lorleno.Common.CException.CNoMatchException(string.Format("Bi Tool Icon with type ({0})", type.ToString()));
            }

            return _iconMap[type];
        }
    }
}
