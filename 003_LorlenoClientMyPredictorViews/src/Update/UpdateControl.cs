/*
 * Shows an UpdateModel to the user: the installed and latest versions, a status line, and the
 * release-notes page loaded from CommentLink. LoadData stores the model and sets every control.
 * Download reads that stored model, so LoadData must run first.
 */
namespace Lorleno.Client.MyPredictor.Views.Update
{
    using Lorleno.Client.MyPredictor.Common.Settings;
    using Lorleno.Common.Component;
    using DevExpress.XtraEditors;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// UpdateControl class
    /// </summary>
    public partial class UpdateControl : XtraUserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateControl" /> class.
        /// </summary>
        public UpdateControl()
        {
            InitializeComponent();

            // The download link row stays hidden even when the latest-version group is shown; the
            // link is used only by Download.
            layoutControlItem_DownloadLink.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion Constructors

        private UpdateModel DataStore { get; set; }

        #region Methods

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="model">The model.</param>
        public void LoadData(UpdateModel model)
        {
            DataStore = model;
            // new Uri throws on a null or relative string, so CommentLink must be an absolute
            // address.
            webBrowser.Url = new Uri(DataStore.CommentLink);
            staticTextEdit_Link.Text = DataStore.ProductLink;

            labelControl_Latest.Text = DataStore.VersionName;
            labelControl_Current.Text = Client.Common.Settings.Resources.VersionDisplay;
            webBrowser.Select();

            // When the application is up to date, the whole latest-version group is hidden and the
            // status line turns green. Otherwise the group is shown and the status line names the
            // product.
            if (DataStore.IsUpToDate)
            {
                layoutControlGroup_Latest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl1.Text = "The application is up to date.";
                labelControl1.ForeColor = Color.Green;
            }
            else
            {
                layoutControlGroup_Latest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                labelControl1.Text = string.Format("A new version of {0} is available.", Resources.MyPredictorName);
                labelControl1.ForeColor = Color.DimGray;
            }
        }

        /// <summary>
        /// Downloads this instance.
        /// </summary>
        public void Download()
        {
            // DataStore is null until LoadData runs, so calling Download earlier fails here.
            string url = DataStore.ProductLink;
            if (string.IsNullOrEmpty(url))
            {
                GlobalMessageBox.Show(@"The download link is invalid.");
                return;
            }

            // Hands the link to the shell, which opens it with the default handler for its scheme.
            Process.Start(url);
        }

        #endregion Methods
    }
}
