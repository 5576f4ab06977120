/*
 * Hosts a GroupReportViewer control inside a maximized dialog form and manages the lifetime of
 * both. The constructor builds the form with one close command whose handler tears the helper
 * down. LoadData passes a model to the viewer and brings the form to the front. CloseAndDispose
 * releases the form and then the control, and nulls both, so IsValid reports false afterwards.
 */
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Component.UIControls;
using Lorleno.Client.MyPredictor.Interface;
using Lorleno.Common.Component.DialogHelper;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class GroupReportHelper : BaseDialogHelper<GroupReportViewer>
    {
        #region Constructor

        public GroupReportHelper(GroupReportViewer reportViewer)
        {
            var sectionName = Resources.MyPredictorName + " Report Viewer";
            _control = reportViewer;

            var btnClose = new DummyButtonCommand();
            // The close command is handed to the form, so clicking it runs
            // btnClose_OnButtonClicked, which disposes this helper.
            btnClose.OnButtonClicked += new ButtonCommandEventHandler(btnClose_OnButtonClicked);

            _form = new XtraDialogForm(sectionName, new XtraStandAloneFormFormater(), null, btnClose);
            _form.Size = new Size(950, 650);
            _form.WindowState = FormWindowState.Maximized;
            base.setup();
        }

        protected bool btnClose_OnButtonClicked()
        {
            CloseAndDispose();
            return true;
        }

        #endregion

        #region overridden methods

        public bool IsValid
        {
            get
            {
                return _form != null && _control != null;
            }
        }

        /// <summary>
        /// A second call finds both fields null and only runs GC.Collect, because each part is
        /// nulled once it has been released.
        /// </summary>
        public void CloseAndDispose()
        {
            if (_form != null)
            {
                _form.ForceToClose();
                _form.Dispose();
                _form = null;
            }

            if (_control != null)
            {
                _control.Close();
                _control = null;
            }

            GC.Collect();
        }

        /// <summary>
        /// Needs a helper that is still open: after CloseAndDispose both fields are null, and this
        /// call throws a NullReferenceException.
        /// </summary>
        public void LoadData(GroupReportModelBase model)
        {
            _control.LoadData(model);
            _form.BringToFront();
        }

        #endregion overridden methods
    }
}
