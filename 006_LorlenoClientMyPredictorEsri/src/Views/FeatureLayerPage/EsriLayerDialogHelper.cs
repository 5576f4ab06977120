/*
 * Wraps EsriLayerDialogControl in an OK/Cancel dialog with a fixed title and size. The dialog
 * cannot be resized, and its selected feature layers are exposed as Result.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.ArcgisOnline;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Common.Component.DialogHelper;
using DevExpress.XtraEditors;

namespace Lorleno.Client.MyPredictor.Esri.Views.FeatureLayerPage
{
    public class EsriLayerDialogHelper :
        BaseOkCancelDialogHelper<EsriLayerDialogControl>
    {
        public const string DEFAULT_TITLE = "Add Esri Layer";

        public EsriLayerDialogHelper(EsriLayerDialogControl form)
        {
            Init(DEFAULT_TITLE, new Size(410, 450), form);
            // Resizing is turned off after Init, so the 410×450 layout that Init sets stays fixed.
            DisableFormResize();
        }

        public FeatureLayerModel[] Result
        {
            get
            {
                // The layers are read from the control each time this is accessed, not stored by
                // the helper.
                return _control.Result;
            }
        }
    }
}
