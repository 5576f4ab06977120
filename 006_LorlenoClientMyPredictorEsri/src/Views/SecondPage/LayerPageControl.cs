/*
 * A section that shows the presenter's layer records in a read-only grid and lets the user add
 * layers through a dialog or remove the selected one. The constructor creates the presenter and
 * gives it this view. Each load, and each completed add or remove, rebuilds the grid's data source
 * from EsriLayerRecords, wrapping each layer in a LayerRow whose properties feed the columns.
 * Adding needs at least one service record. Removal is refused while imported data uses the layer,
 * and otherwise asks to drop any linked publish configurations together with the layer.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Esri.Views.FeatureLayerPage;
using Lorleno.Common.CException;
using Lorleno.Common.Component;
using Lorleno.Common.Component.MessageBox;

namespace Lorleno.Client.MyPredictor.Esri.Views.SecondPage
{
    /// <summary>
    /// Lists the layers taken from the template's feature services and adds (through the layer
    /// dialog) or removes them.
    /// </summary>
    public class LayerPageControl : BaseSection, ILayerPage
    {
        private readonly LayerPagePresenter _presenter;
        private DataGridView grid_Layers;
        private Button button_Add;
        private Button button_Remove;

        public LayerPageControl()
        {
            InitializeComponent();
            // The presenter is created here rather than injected, and it has to know this view
            // before any load or button click reaches it.
            _presenter = new LayerPagePresenter();
            _presenter.View = this;
        }

        protected override IBaseSectionPresenter basePresenter => _presenter;

        protected override void doLoadData()
        {
            base.doLoadData();
            refreshGrid();
        }

        private void refreshGrid()
        {
            // A new list is built on every call, so the grid always reflects the presenter's
            // current records. AutoGenerateColumns is off, so only the four columns from
            // InitializeComponent appear, each matched to a LayerRow property by DataPropertyName.
            grid_Layers.DataSource = _presenter.EsriLayerRecords
                .Select(l => new LayerRow(l))
                .ToList();
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            // With no service records there is nothing to take layers from, so the user is told
            // and the dialog is never built.
            if (!_presenter.EsriServiceRecords.Any())
            {
                GlobalMessageBox.Show("Please configure a feature service first.");
                return;
            }
            try
            {
                var helper = new EsriLayerDialogHelper(new EsriLayerDialogControl(_presenter.EsriServiceRecords));
                helper.Show();
                if (!helper.IsOk())
                    return;
                // The returned collection is reported as already added. The grid is refreshed
                // before that report, so newly added layers show up even when some of the chosen
                // ones were duplicates.
                var existing = _presenter.AddEsriLayers(helper.Result);
                refreshGrid();
                if (existing.Any())
                    GlobalMessageBox.Show("These layers have already been added:", existing);
            }
            catch (Exception ex)
            {
                // Any exception, whether from the dialog or from the presenter, ends up here, and
                // the grid is then left as it was.
                GlobalMessageBox.Show("Fail to add the layers.", ex);
            }
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, and in that case the click does nothing.
            var row = grid_Layers.CurrentRow == null ? null : grid_Layers.CurrentRow.DataBoundItem as LayerRow;
            if (row == null)
                return;
            try
            {
                // Data imported from the layer keeps it; publish configurations on it are removed
                // with it after a confirmation.
                var linkedData = _presenter.GetTupleLinkedToLayer(row.Model.Oid).ToList();
                // Each linked tuple is listed as "first - second", using the ShortDescription of
                // its two items.
                if (linkedData.Any())
                {
                    GlobalMessageBox.Show("The layer can not be removed, it is used by data:",
                        linkedData.Select(t => string.Format("{0} - {1}", t.Item1.ShortDescription, t.Item2.ShortDescription)));
                    return;
                }
                var linkedConfigs = _presenter.GetConfigTupleLinkedToLayer(row.Model.Oid).ToList();
                var question = linkedConfigs.Any()
                    ? string.Format("Remove the layer '{0}' and its {1} publish configuration(s)?", row.Name, linkedConfigs.Count)
                    : string.Format("Remove the layer '{0}'?", row.Name);
                var box = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo);
                box.LoadData(question);
                box.Show();
                // Any answer other than Yes, including closing the box, leaves both the layer and
                // its configurations untouched.
                if (box.GetReturnType() != MessageBoxButtonTypes.Yes)
                    return;
                // The linked configurations are removed first and the layer second. The grid is
                // rebuilt only when both calls return.
                _presenter.RemovedConfigurationLinked(linkedConfigs);
                _presenter.RemoveEsriLayer(row.Model);
                refreshGrid();
            }
            catch (CException ex)
            {
                GlobalMessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to remove the layer.", ex);
            }
        }

        /// <summary>
        /// A grid row: the layer and the name of its service.
        /// </summary>
        private class LayerRow
        {
            public LayerRow(FeatureLayerModel model)
            {
                Model = model;
            }

            public FeatureLayerModel Model { get; }

            public string Name => Model.Name;

            public int LayerId => Model.LayerId;

            /// <summary>
            /// A layer with no service model gives null here, which shows as an empty cell.
            /// </summary>
            public string ServiceName => Model.ServiceModel?.Name;

            public string Description => Model.Description;
        }

        private void InitializeComponent()
        {
            grid_Layers = new DataGridView
            {
                Name = "grid_Layers",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid_Layers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ServiceName", HeaderText = "Feature Service" });
            grid_Layers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LayerId", HeaderText = "Layer Id", FillWeight = 40 });
            grid_Layers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Layer" });
            grid_Layers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Description" });

            button_Add = new Button { Name = "button_Add", Text = "Add", AutoSize = true };
            button_Remove = new Button { Name = "button_Remove", Text = "Remove", AutoSize = true };
            button_Add.Click += button_Add_Click;
            button_Remove.Click += button_Remove_Click;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { button_Add, button_Remove });

            Controls.Add(grid_Layers);
            Controls.Add(buttons);
            Name = "LayerPageControl";
            Size = new Size(600, 400);
        }
    }
}
