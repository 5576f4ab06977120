/*
 * Plain data holder for licence display values: holder, expiry text, status, assets, tree rows and
 * a text colour. It has no logic.
 */
using System.Collections.Generic;
using System.Drawing;
using Lorleno.Common.Component.UIControls.BindableTreeList;

namespace Lorleno.Client.MyPredictor.Views.License
{
    public class LicenseSettingsModel
    {
        public string LicenseTo { get; set; }
        public string ExpireData { get; set; }
        public string Status { get; set; }
        public IEnumerable<string> Assets { get; set; }
        public IEnumerable<TreeObject> TreeObjects { get; set; }
        public Color ForeColor { get; set; }
    }
}
