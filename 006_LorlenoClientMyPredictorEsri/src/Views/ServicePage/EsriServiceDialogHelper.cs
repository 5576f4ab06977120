/*
 * Shows an EsriServiceDialogControl inside an OK/Cancel dialog with a fixed 410×460 size and
 * resizing disabled, and exposes the control's Result.
 */
using System.Drawing;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Esri.Views.ServicePage
{
    public class EsriServiceDialogHelper : BaseOkCancelDialogHelper<EsriServiceDialogControl>
    {
        public EsriServiceDialogHelper(EsriServiceDialogControl form, string title)
        {
            Init(title, new Size(410, 460), form);
            DisableFormResize();
        }

        /// <summary>
        /// Reads straight from the control, so the value is whatever the control holds when this is
        /// called.
        /// </summary>
        public ServiceInfoModel Result => _control.Result;
    }
}
