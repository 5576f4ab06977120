/*
 * Shows the presenter's feature services in a read-only grid and adds, edits or removes them
 * through dialogs. Each action calls the presenter and then rebinds the grid to a new list of its
 * records. Edit works on a copy of the selected record, so cancelling leaves the listed record as
 * it was. Removal is refused while data uses the service; otherwise linked publish configurations
 * are removed before the service itself. Exceptions thrown by any action are shown in a message
 * box and do not leave the handler.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Esri.Views.ServicePage;
using Lorleno.Common.CException;
using Lorleno.Common.Component;
using Lorleno.Common.Component.MessageBox;

namespace Lorleno.Client.MyPredictor.Esri.Views.MainPage
{
    /// <summary>
    /// Lists the template's feature services and adds, edits or removes them through the service
    /// dialog.
    /// </summary>
    public class EsriServicePageControl : BaseSection, IEsriServicePage
    {
        /// <summary>
        /// Created in the constructor with View set to this control, and handed to BaseSection
        /// through basePresenter.
        /// </summary>
        private readonly EsriServicePagePresenter _presenter;
        private DataGridView grid_Services;
        private Button button_Add;
        private Button button_Edit;
        private Button button_Remove;

        public EsriServicePageControl()
        {
            InitializeComponent();
            _presenter = new EsriServicePagePresenter();
            // The view is attached after InitializeComponent, so the presenter sees fully built
            // controls.
            _presenter.View = this;
        }

        protected override IBaseSectionPresenter basePresenter => _presenter;

        protected override void doLoadData()
        {
            base.doLoadData();
            // The base load runs first, then the grid is filled from the presenter.
            refreshGrid();
        }

        private void refreshGrid()
        {
            // ToList gives the grid a snapshot, so changes in the presenter show only after the
            // next call here.
            grid_Services.DataSource = _presenter.EsriServiceRecords.ToList();
        }

        private ServiceInfoModel selectedRecord()
        {
            // Returns null when no row is current, for example in an empty grid, and edit and
            // remove then do nothing.
            return grid_Services.CurrentRow == null ? null : grid_Services.CurrentRow.DataBoundItem as ServiceInfoModel;
        }

        /// <summary>
        /// User info is copied into a new UserModel, so credentials changed in the dialog do not
        /// reach the listed record before the presenter updates it.
        /// </summary>
        private static ServiceInfoModel copy(ServiceInfoModel source)
        {
            return new ServiceInfoModel
            {
                Oid = source.Oid,
                Name = source.Name,
                Description = source.Description,
                Hierarchy = source.Hierarchy,
                IsSecuredSite = source.IsSecuredSite,
                ServiceUrl = source.ServiceUrl,
                GetTokenUrl = source.GetTokenUrl,
                SecurityType = source.SecurityType,
                Capabilities = source.Capabilities,
                LatestWkId = source.LatestWkId,
                UploadTimeout = source.UploadTimeout,
                UserInfo = new UserModel { UserId = source.UserInfo.UserId, Credential = source.UserInfo.Credential, TokenResponse = source.UserInfo.TokenResponse }
            };
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the current records, a blank model and false; edit passes true
                // with a copy.
                var helper = new EsriServiceDialogHelper(new EsriServiceDialogControl(_presenter.EsriServiceRecords, new ServiceInfoModel(), false), "Add Feature Service");
                helper.Show();
                if (!helper.IsOk())
                    return;
                // Only an OK result is added.
                _presenter.AddEsriService(helper.Result);
                refreshGrid();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to add the feature service.", ex);
            }
        }

        /// <summary>
        /// Also runs on a double-click in the grid.
        /// </summary>
        private void button_Edit_Click(object sender, EventArgs e)
        {
            var record = selectedRecord();
            if (record == null)
                return;
            try
            {
                var helper = new EsriServiceDialogHelper(new EsriServiceDialogControl(_presenter.EsriServiceRecords, copy(record), true), "Edit Feature Service");
                helper.Show();
                if (!helper.IsOk())
                    return;
                _presenter.UpdateEsriService(helper.Result);
                refreshGrid();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to update the feature service.", ex);
            }
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            var record = selectedRecord();
            if (record == null)
                return;
            try
            {
                // Data imported from the service's layers keeps the service; publish
                // configurations on its layers are removed with it after a confirmation.
                var linkedData = _presenter.GetTemplateAndDataLinkedToEsriService(record.Oid).ToList();
                // Each linked item is a pair, listed as "first - second" using both short
                // descriptions.
                if (linkedData.Any())
                {
                    GlobalMessageBox.Show("The feature service can not be removed, it is used by data:",
                        linkedData.Select(t => string.Format("{0} - {1}", t.Item1.ShortDescription, t.Item2.ShortDescription)));
                    return;
                }
                var linkedConfigs = _presenter.GetTemplateAndConfigLinkedToEsriService(record.Oid).ToList();
                // With two linked configurations the question reads "Remove the feature service
                // 'X' and its 2 publish configuration(s)?".
                var question = linkedConfigs.Any()
                    ? string.Format("Remove the feature service '{0}' and its {1} publish configuration(s)?", record.Name, linkedConfigs.Count)
                    : string.Format("Remove the feature service '{0}'?", record.Name);
                var box = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo);
                box.LoadData(question);
                box.Show();
                // Any answer other than Yes leaves everything in place.
                if (box.GetReturnType() != MessageBoxButtonTypes.Yes)
                    return;
                // The linked configurations are removed before the service record, and the grid is
                // rebuilt last.
                _presenter.RemovedConfigurationLinked(linkedConfigs);
                _presenter.RemoveEsriService(record);
                refreshGrid();
            }
            catch (CException ex)
            {
                // CException is caught before the general handler, so its own message is shown
                // without the generic text.
                GlobalMessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to remove the feature service.", ex);
            }
        }

        /// <summary>
        /// Single-row, read-only selection makes CurrentRow the one record the buttons act on; the
        /// button strip is added after the grid so it docks at the top before the grid fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            grid_Services = new DataGridView
            {
                Name = "grid_Services",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid_Services.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Name" });
            grid_Services.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ServiceUrl", HeaderText = "Service Url", FillWeight = 200 });
            grid_Services.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SecurityType", HeaderText = "Security" });
            grid_Services.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Description" });
            grid_Services.DoubleClick += button_Edit_Click;

            button_Add = new Button { Name = "button_Add", Text = "Add", AutoSize = true };
            button_Edit = new Button { Name = "button_Edit", Text = "Edit", AutoSize = true };
            button_Remove = new Button { Name = "button_Remove", Text = "Remove", AutoSize = true };
            button_Add.Click += button_Add_Click;
            button_Edit.Click += button_Edit_Click;
            button_Remove.Click += button_Remove_Click;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { button_Add, button_Edit, button_Remove });

            Controls.Add(grid_Services);
            Controls.Add(buttons);
            Name = "EsriServicePageControl";
            Size = new Size(600, 400);
        }
    }
}
