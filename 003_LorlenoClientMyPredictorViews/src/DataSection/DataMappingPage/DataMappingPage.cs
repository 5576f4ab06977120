/*
 * Lets the user map raw source column names onto required, optional, service, extra and usage
 * fields that the presenter's DataStore holds. The presenter is injected through the Presenter
 * setter, which links it back through View. OnLoad calls OnViewReady, then base load, then shows
 * the usage group only when licensed. doLoadData fills every picker with the column names plus a
 * leading blank and binds four binding sources to the DataStore and its collections. doValidation
 * adds DataStore.ExtraValidation on top of the base checks, and the extra-mapping buttons and
 * double-click go through the presenter before refreshing the extra grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component.Sections;
using Lorleno.Client.MyPredictor.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lorleno.Infrastructure.Interface;
using Lorleno.Common;
using Lorleno.Client.MyPredictor.Common;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage
{
    [SmartPart]
    public partial class DataMappingPage : BaseSection, IDataMappingPage
    {
        /// <summary>
        /// Set only through the injected Presenter property; the page reads it everywhere and
        /// disposes it in Dispose.
        /// </summary>
        private DataMappingPagePresenter _presenter;

        public DataMappingPage()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the combo fields exist only once it has run.
            setComboBoxAppearance();

            UtilView.SetGridViewNoneSelectionStyle(gridView_ExtraMappings);
            UtilView.SetGridViewNoneSelectionStyle(gridView_Service);
            UtilView.SetGridViewNoneSelectionStyle(gridView_CurrentUsage);
            UtilView.SetToolTipControlDefaultStyle(toolTipController);

            // HideTextEditor makes each grid combo pick-only, so a cell can hold only one of the
            // listed column names and no typed text.
            repositoryItemComboBox_ServiceMapping.TextEditStyle = TextEditStyles.HideTextEditor;
            repositoryItemComboBox_RatingDateMapping.TextEditStyle = TextEditStyles.HideTextEditor;
            repositoryItemComboBox_ULMapping.TextEditStyle = TextEditStyles.HideTextEditor;
            repositoryItemComboBox_DegradationPatternMapping.TextEditStyle = TextEditStyles.HideTextEditor;
            repositoryItemComboBox_ExtraMapping.TextEditStyle = TextEditStyles.HideTextEditor;
            repositoryItemComboBox_CurrentUsageMapping.TextEditStyle = TextEditStyles.HideTextEditor;

            colExtraMappingName.OptionsColumn.ReadOnly = true;
            // The extra grid reuses this handler, so a double-click there edits the focused extra
            // mapping.
            gridView_ExtraMappings.MouseDown += gridView_Service_MouseDown;

            simpleButton_EditExtra.Image = Resources.btnEdit;
            simpleButton_RemoveExtra.Image = Resources.btnDelete;
            simpleButton_AddExtra.Image = Resources.btnAdd;
           
            addLayoutControl(layoutControl1);

            // hide unused item
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Along with layoutControlItem1 above, this hides the degradation ranking and the two
            // annualized pickers; doLoadData also blanks their text after binding.
            layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);

            // HasExtraMappingLicense is read after OnViewReady and base load; without it the whole
            // environmental usage group is hidden.
            layoutControlGroup6.Visibility = _presenter.HasExtraMappingLicense
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
        }

        #region ======== Dependency Injection ========

        /// <summary>
        /// CreateNew has the object builder supply a fresh presenter; the setter stores it and
        /// points its View at this page.
        /// </summary>
        [CreateNew]
        public DataMappingPagePresenter Presenter
        {
            set
            {
                _presenter = value;

                _presenter.View = this;
            }
        }

        #endregion

        #region ========= Protected Methods =========

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void doInitView()
        {
            base.doInitView();
            // Clears any sort on the service grid, so rows keep the order of DataStore.Services.
            gridView_Service.SortInfo.Clear();
        }

        protected override void doLoadData()
        {
            base.doLoadData();

            // Copied into a new list so the insert below leaves DataStore.ColumnNames untouched.
            var rawColumnNames = new List<string>(_presenter.DataStore.ColumnNames);
            // The blank first item lets a mapping be left unset, e.g. columns ["ID","Len"] become
            // ["", "ID", "Len"].
            rawColumnNames.Insert(0, string.Empty);

            setCBItems(rawColumnNames);

            bindingSourceServiceMappings.LoadData(_presenter.DataStore.Services);
            bindingSourceMappings.LoadData(_presenter.DataStore);
            bindingSourceExtraMappings.LoadData(_presenter.DataStore.ExtraMappings);
            bindingSourceCurrentUsageMappings.LoadData(_presenter.DataStore.CurrentUsages);

            // These three pickers are hidden, so their text is blanked after binding.
            comboBoxEdit_DR.Text = string.Empty;
            comboBoxEdit_AvgOpCost.Text = string.Empty;
            comboBoxEdit_AvgIncome.Text = string.Empty;

            navigatorPanel1.LoadData(new List<string> {_presenter.DataStore.TableName});
        }



        protected override ValidateResult doValidation()
        {
            // When the base checks fail, that result is returned and ExtraValidation is not run.
            var validValidateResult = base.doValidation();

            if (!validValidateResult.IsValid)
                return validValidateResult;

            var invalidMapppedRecords = new List<InvalidMappedRecord>();

            // ExtraValidation fills the list by ref and returns false on failure.
            if (!_presenter.DataStore.ExtraValidation(ref invalidMapppedRecords))
            {
                // The popup listing the bad records appears only when at least one record came
                // back.
                if (invalidMapppedRecords != null && invalidMapppedRecords.Any())
                {
                    var invalidMappedRecordView = new InvalidMappedRecordView();
                    invalidMappedRecordView.LoadData(invalidMapppedRecords);
                    new InvalidMappedViewHelper(invalidMappedRecordView).Show();
                }

                foreach (var record in invalidMapppedRecords)
                {
                    // Each invalid record becomes a nested result tagged with this section's name,
                    // added to the result that is returned.
                    var vr = new ValidateResult();
                    vr.Message = record.Message;
                    vr.Source = SectionDesc.Name;
                    validValidateResult.NestedValidateResults.Add(vr);

                }
            }
            else
            {
                // Changes are accepted only on the success path.
                _presenter.DataStore.AcceptChanges();                
            }

            return validValidateResult;
        }

        #endregion


        #region =========== Private Methods =============
        private void setCBItems(IEnumerable<string> rawColumnNames)
        {
            // All 17 pickers, 11 standalone combos and 6 grid repository items, receive the same
            // list. Clear then AddRange replaces earlier items, so reloading never duplicates
            // entries.
            foreach (var comboboxEdit in new[] {comboBoxEdit_ANum.Properties, comboBoxEdit_UAI.Properties, comboBoxEdit_DR.Properties, comboBoxEdit_NM.Properties, comboBoxEdit_AV.Properties, comboBoxEdit_AN.Properties, comboBoxEdit_UCV.Properties, comboBoxEdit_LCV.Properties, comboBoxEdit_AvgOpCost.Properties, comboBoxEdit_AvgIncome.Properties, comboBoxEdit_CoF.Properties, repositoryItemComboBox_ServiceMapping, repositoryItemComboBox_RatingDateMapping, repositoryItemComboBox_ULMapping, repositoryItemComboBox_DegradationPatternMapping, repositoryItemComboBox_ExtraMapping, repositoryItemComboBox_CurrentUsageMapping })
            {
                // BeginUpdate/EndUpdate batch the clear and add into one update.
                comboboxEdit.Items.BeginUpdate();
                comboboxEdit.Items.Clear();
                comboboxEdit.Items.AddRange(rawColumnNames.ToArray());
                comboboxEdit.Items.EndUpdate();
            }
        }

        private void setComboBoxAppearance()
        {
            // Only the 11 standalone combos get the editable back colour; the grid repository
            // items keep theirs.
            foreach (ComboBoxEdit comboBoxEdit in new[] {comboBoxEdit_ANum, comboBoxEdit_UAI, comboBoxEdit_DR, comboBoxEdit_NM, comboBoxEdit_AV, comboBoxEdit_AN, comboBoxEdit_UCV, comboBoxEdit_LCV, comboBoxEdit_AvgOpCost, comboBoxEdit_AvgIncome, comboBoxEdit_CoF})
            {
                comboBoxEdit.BackColor = UtilView.EditableCellBackColor;
            }
        }

        private void simpleButton_AddExtra_Click(object sender, EventArgs e)
        {
            _presenter.AddExtraMapping();
            // RefreshUI follows each add, edit and remove so the grid shows the changed
            // collection.
            bindingSourceExtraMappings.RefreshUI();
        }

        private void simpleButton_EditExtra_Click(object sender, EventArgs e)
        {
            doEditVariation();
            bindingSourceExtraMappings.RefreshUI();
        }

        private void simpleButton_RemoveExtra_Click(object sender, EventArgs e)
        {
            // The as-cast yields null when no row is focused or the row is not an IMappingRecord,
            // and then nothing is removed.
            var focusedObj = gridView_ExtraMappings.GetFocusedRow() as IMappingRecord;

            if (focusedObj == null) return;

            _presenter.DataStore.RemoveExtraMapping(focusedObj);
            bindingSourceExtraMappings.RefreshUI();
        }

        private void gridView_Service_MouseDown(object sender, MouseEventArgs e)
        {
            // Reacts only to a left double-click (Clicks of 2 or more) with no modifier keys held.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks >= 2 &&
                ModifierKeys == Keys.None)
                doEditVariation();
        }

        private void doEditVariation()
        {
            // Always edits the extra grid's focused row, whichever control raised the call; with
            // no focused row it does nothing.
            var focusedObj = gridView_ExtraMappings.GetFocusedRow();

            if (focusedObj == null) return;

            var extraMappingRecord = (IMappingRecord) focusedObj;

            _presenter.EditExtraMapping(extraMappingRecord);
        }

        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // A custom tooltip is built only over the service grid and only while errorManager
            // reports no errors.
            if (e.SelectedControl.Equals(gridControl2) && !errorManager.HasErrors)
            {
                GridHitInfo info = gridView_Service.CalcHitInfo(e.ControlMousePosition);

                // Only cells of the Name column get the tooltip.
                if (info.InRowCell && info.Column.Equals(colServiceName))
                {
                    // The row is an IServiceMappingRecord; its Condition supplies the name and
                    // description shown.
                    var mappingRecord = (gridView_Service.GetRow(info.RowHandle) as IServiceMappingRecord).Condition;

                    var name = mappingRecord.ToolTipInfo.Name;
                    var description = mappingRecord.ToolTipInfo.Description;

                    e.Info = ToolTipHelper.CreateToolTip(mappingRecord, name, description);
                }
            }
        }

        private void gridView_Service_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The value read is the focused row's EnableOptionalMapping flag, held in the hidden
            // colEnableAllColumns column.
            var focusedRowHandle = gridView_Service.GetRowCellValue(gridView_Service.FocusedRowHandle, "EnableOptionalMapping");

            // Null, for instance when no row is focused, leaves editing allowed.
            if (focusedRowHandle == null) return;

            var enableOptionalMapping = (bool)focusedRowHandle;

            // When the flag is true, every column of the row stays editable.
            if (enableOptionalMapping) return;

            var focusedColumn = gridView_Service.FocusedColumn;

            // When the flag is false, the three optional columns are blocked by matching their
            // Name strings, while Service Criteria stays editable. Renaming a column breaks this
            // check.
            if (focusedColumn != null && focusedColumn.Name == "colRatingDate")
            {
                e.Cancel = true;
            }
            if (focusedColumn != null && focusedColumn.Name == "colUL")
            {
                e.Cancel = true;
            }
            if (focusedColumn != null && focusedColumn.Name == "colDegradationPattern")
            {
                e.Cancel = true;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed with the page, and the components container disposes
                // the binding sources, tooltip controller and error provider created with it.
                if (_presenter != null)
                    _presenter.Dispose();
                
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
