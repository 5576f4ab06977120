/*
 * Shows the template's publish records in a grid and lets the user link a simulation to a feature
 * service layer, edit or remove that link, publish one record or all of them, open the service
 * configuration, and copy a layer URL. The presenter is injected through the Presenter setter,
 * which also hands this view back to it, and nearly every method reaches data only through that
 * presenter and its DataStore. Button state always follows the focused row: it is recomputed after
 * loading, on focus change, and after an edit or a removal. Handlers show a CException's message
 * after ErrorMessage, while other exceptions are logged and only the generic text is shown.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishEditor;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.MessageBox;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

#endregion

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    /// <summary>
    /// The smart part for linking simulations to Esri feature service layers and publishing them
    /// </summary>
    [SmartPart]
    public partial class EsriPublishPage : BaseSection, IEsriPublishPage
    {
        /// <summary>
        /// Set only by the Presenter setter and used without null checks, so it must be injected
        /// before OnLoad or any handler runs.
        /// </summary>
        private EsriPublishPagePresenter _presenter;
        /// <summary>
        /// Ends with a space so that an appended exception message reads as a second sentence.
        /// </summary>
        private const string ErrorMessage = "Operation has failed. ";

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public EsriPublishPage()
        {
            // Must come first, because the grid view subscribed to below is created inside
            // InitializeComponent.
            InitializeComponent();

            #region Event Handlings

            gridView_publish.DoubleClick += gridView_publish_DoubleClick;
            gridView_publish.FocusedRowChanged += gridView_publish_FocusedRowChanged;
            gridView_publish.PopupMenuShowing += GridView_Publish_OnPopupMenuShowing;

            #endregion

            addLayoutControl(layoutControl1);
        }

        #endregion

        #region Properties

        /// <summary>
        /// ObjectBuilder builds a new presenter for this attribute and passes it to this write-only
        /// setter.
        /// </summary>
        [CreateNew]
        public EsriPublishPagePresenter Presenter
        {
            set
            {
                _presenter = value;
                // Back-reference so the presenter can call into this view.
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Gives the base section the same presenter instance this class uses.
        /// </summary>
        protected override Lorleno.Client.MyPredictor.Component.Sections.IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }


        #endregion

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base class runs its own load
            // handling.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #region Inherited

        protected override void doLoadData()
        {
            base.doLoadData();
            LoadPublishGrid();

            // Button state needs the grid view and the data store's records, so it is set only
            // after the grid has been bound.
            if (this.gridView_publish != null)
            {
                setButtonsAppearance();
            }
        }

        #endregion

        private void LoadPublishGrid()
        {
            // Binds the grid to the record list the presenter's data store holds.
            bindingSource_PublishGrid.LoadData(_presenter.DataStore.PublishRecords);
        }

        private void GridView_Publish_OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView == null)
            {
                return;
            }

            // The grid can pass no menu, for example when the click is outside any row, so one is
            // created so the item below has somewhere to go.
            if (e.Menu == null)
            {
                e.Menu = new GridViewMenu(gridView);
            }

            // Uses the focused row, not the row under the mouse, and offers the copy item only for
            // a record that has a saved link.
            var record = getSelectedRecord();
            if (record == null || record.PublishConfigOid == Guid.Empty)
            {
                return;
            }

            var menuItem = new DXMenuItem("Copy Layer URL", CopyLayerURL);
            menuItem.Image = Lorleno.Common.Component.Properties.Resources.btnCopy;
            e.Menu.Items.Add(menuItem);
        }

        #region UI action

        private void simpleButton_publishAll_Click(object sender, EventArgs e)
        {
            // Publish All does not run the token check that a single publish runs.
            doPublish(true);
        }

        private void simpleButton_publish_Click(object sender, EventArgs e)
        {
            var record = getSelectedRecord();
            if (record == null)
            {
                return;
            }

            // The token is checked against the focused record's config id before anything is
            // published.
            if (_presenter.IsTokenValid(record.PublishConfigOid))
            {
                doPublish(false);
            }
            else
            {
                GlobalMessageBox.Show("Unable to proceed without a valid token");
            }
        }

        /// <summary>
        /// Picks the record to publish and runs the task synchronously. For Publish All the focused
        /// record is kept if it is linked; otherwise the first linked record is used. Example:
        /// focus on unlinked A with records [A, B linked, C linked] gives B. With no linked record
        /// at all it returns silently.
        /// </summary>
        private void doPublish(bool publishAll)
        {
            var record = getSelectedRecord();
            if (publishAll)
            {
                if (record == null || !record.HasPublishConfig())
                {
                    record = _presenter.DataStore.PublishRecords.
                        FirstOrDefault(r => r.HasPublishConfig());
                }
            }
            if (record == null)
            {
                //no record linked
                return;
            }

            try
            {
                var template = _presenter.Template;
                var task = new PublishEsriTask(template, record, publishAll);
                task.DoWork();
                // Only Publish All reloads the data store from the template; a single publish just
                // repaints the bound rows.
                if (publishAll)
                {
                    _presenter.DataStore.Reload(template);
                }
                bindingSource_PublishGrid.RefreshUI();
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                // Here the raw exception message is shown, without the ErrorMessage prefix.
                GlobalMessageBox.Show(ex.Message);
            }
        }

        private void simpleButton_LinkServer_Click(object sender, EventArgs e)
        {
            doEditPublishConfig();
        }

        private void simpleButton_removeLink_Click(object sender, EventArgs e)
        {
            try
            {
                var record = getSelectedRecord();
                if (record == null)
                {
                    return;
                }

                // Yes removes the layer and the link, No removes only the link, and Cancel stops
                // before any progress bar is shown.
                var extraButtonMsgBox = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNoCancel);
                extraButtonMsgBox.LoadData("Publish layer exists in Esri Service.\nPlease select 'Remove both' to delete the layer and " +
                    "link or select 'Remove link only' to keep the layer in Esri Service.");
                extraButtonMsgBox.CustomiseButton(MessageBoxButtonTypes.Yes, "Remove Both");
                extraButtonMsgBox.CustomiseButton(MessageBoxButtonTypes.No, "Remove link Only");
                extraButtonMsgBox.Show();

                var selectedButton = extraButtonMsgBox.GetReturnType();
                if (selectedButton == MessageBoxButtonTypes.Cancel)
                {
                    return;
                }

                StaticProgressBarTool.Show("Removing configuration...");
                // The second argument is true only for No, which keeps the layer in the service.
                var result = _presenter.RemovePublishConfig(record.SimulationOid, selectedButton == MessageBoxButtonTypes.No);
                // A false result leaves the record and the grid unchanged.
                if (!result)
                {
                    return;
                }

                //update data store
                record.UpdateConfigRecord(null);
                bindingSource_PublishGrid.RefreshUI();
                setButtonsAppearance();
            }
            catch (CException ex)
            {
                GlobalMessageBox.Show(ErrorMessage + ex.Message);
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                GlobalMessageBox.Show(ErrorMessage);
            }
            finally
            {
                // Runs on every exit, the early returns included.
                StaticProgressBarTool.Close();
            }
        }

        private void gridView_publish_DoubleClick(object sender, EventArgs ee)
        {
            // The cast relies on the grid raising DoubleClick with mouse event arguments.
            var e = (MouseEventArgs)ee;

            // Opens the editor only for a plain left double click on a data cell, not on a header,
            // an empty area or with Ctrl, Shift or Alt held.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None &&
                                                    gridView_publish.CalcHitInfo(e.Location).InRowCell)
            {
                //doubleclick row
                doEditPublishConfig();
            }
        }

        private void gridView_publish_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            setButtonsAppearance();
        }

        private void simpleButton_Configure_Click(object sender, EventArgs e)
        {
            // Requires a focused row, even though the configuration call takes no record.
            if (getSelectedRecord() == null)
            {
                return;
            }
            //show dialog
            _presenter.ConfigureEsriServices();
        }

        #endregion
        #region Helper Methods

        private void doEditPublishConfig()
        {
            try
            {
                var record = getSelectedRecord();
                if (record == null)
                {
                    return;
                }

                //we need some services set up
                var services = _presenter.Template.EsriFeatureServices;
                // With no configured services the user may open the configuration now; after Yes
                // the method goes on to the editor, and after No it stops.
                if (!services.Any())
                {
                    //build a confirm dialog
                    var msgConfigure = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo);
                    msgConfigure.LoadData("There is no ArcGIS services found. Please configure at least " +
                                            "one service endpoint using Integration wizard (File -> Integration). Would you like to configure now?");
                    msgConfigure.Show();
                    var yesNo = msgConfigure.GetReturnType();
                    if (yesNo == MessageBoxButtonTypes.Yes)
                    {
                        _presenter.ConfigureEsriServices();
                    }
                    else
                    {
                        //no services set up
                        return;
                    }
                }

                //show editor
                var operation = PublishLayerActionType.Add;
                // A record that already has a link is edited as an Update; otherwise the editor
                // creates one as an Add.
                if (record.HasPublishConfig())
                {
                    operation = PublishLayerActionType.Update;
                }

                var feature = _presenter.RetrieveExistingService(record.SimulationOid);
                var simulation = _presenter.RetrieveSimulation(record.SimulationOid);

                var model = new PublishEditorModel(simulation, operation, feature);

                // Null when the dialog is cancelled, and then refreshGrid leaves the record as it
                // was.
                var result = showEditor(model, simulation);

                //refresh Ui
                refreshGrid(result, record);

                setButtonsAppearance();
            }
            catch (CException ex)
            {
                GlobalMessageBox.Show(ErrorMessage + ex.Message);
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                GlobalMessageBox.Show(ErrorMessage);
            }
            finally
            {
                // Closes the progress bar that showEditor may have opened before saving.
                StaticProgressBarTool.Close();
            }
        }

        /// <summary>
        /// Returns the saved config, or null if the dialog is not confirmed or the action type
        /// matches neither case. The switch reads the model's action type after the dialog closes,
        /// and the progress bar it opens is left for the caller to close.
        /// </summary>
        private IEsriPublishConfig showEditor(PublishEditorModel model, ISimulation simulation)
        {
            var ok = _presenter.ShowPublishEditorDialog(model);
            if (ok)
            {
                switch (model.PublishLayerActionType)
                {
                    case PublishLayerActionType.Add:
                        StaticProgressBarTool.Show("Saving configuration...");
                        return _presenter.CreateConfigRecord(model, simulation);
                    case PublishLayerActionType.Update:
                        StaticProgressBarTool.Show("Updating configuration...");
                        return _presenter.UpdateConfigRecord(model, simulation);
                }
            }
            return null;
        }

        private void refreshGrid(IEsriPublishConfig result, EsriPublishRecord record)
        {
            if (result == null)
            {
                return;
            }

            // Writes the new link into the bound record so the grid shows it without a reload.
            record.UpdateConfigRecord(result);

            bindingSource_PublishGrid.RefreshUI();
        }

        private EsriPublishRecord getSelectedRecord()
        {
            var row = gridView_publish.GetFocusedRow();
            if (row == null)
            {
                return null;
            }

            // Assumes every grid row is an EsriPublishRecord; the cast is direct, with no type
            // check.
            return (EsriPublishRecord)row;
        }

        private void setButtonsAppearance()
        {
            var row = gridView_publish.GetFocusedRow();
            // Publish All depends on the whole list, not the focused row: it is enabled when any
            // record is linked.
            var canPublishAll = _presenter.DataStore != null && _presenter.DataStore.PublishRecords.Any(p => p.HasPublishConfig());
            // Example: with focus on an unlinked row while another row is linked, Link is enabled
            // with the text "Link Service Layer", Publish is disabled, Publish All is enabled and
            // Remove Link is hidden.
            if (row == null)
            {
                enableLinkButton(false);
                toggleButtonsAppearance(false, canPublishAll);
            }
            else
            {
                enableLinkButton(true);

                var record = (EsriPublishRecord)row;
                toggleButtonsAppearance(record.HasPublishConfig(), canPublishAll);
            }
        }

        private void toggleButtonsAppearance(bool hasAssociation, bool enablePublishAll)
        {
            // Remove Link is hidden through its layout item instead of being disabled.
            layoutControlItem_removelinkButton.ContentVisible = hasAssociation;

            simpleButton_publish.Enabled = hasAssociation;
            simpleButton_publishAll.Enabled = enablePublishAll;

            // The same button creates a link or edits it, so its text and icon follow the focused
            // record.
            simpleButton_LinkServer.Text = hasAssociation ? "Edit Link" : "Link Service Layer";
            simpleButton_LinkServer.Image = hasAssociation ? Resources.btnEdit : Resources.btnAdd;
        }

        private void enableLinkButton(bool enabled)
        {
            simpleButton_LinkServer.Enabled = enabled;
        }

        /// <summary>
        /// Reached only from the context menu, which is added only for a focused record with a
        /// config id.
        /// </summary>
        private void CopyLayerURL(object sender, EventArgs e)
        {
            var record = getSelectedRecord();
            Clipboard.SetText(_presenter.GetLayerUrl(record));
        }

        #endregion Helper Methods

        #endregion

        #region Disposing

        /// <summary>
        /// Clean up any resources being used. 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed with the view, since the view holds the only reference
                // shown here.
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Disposing


    }
}
