/*
 * Shows the criteria records held in the section data in up to three tabs, all fed from one
 * binding source that doLoadData fills. The first tab is a check-box grid with one TriggerState
 * column per score. The second is a normally hidden grid with min/max spin editors and a range
 * track bar. The third is a group of range controls for the same rows. Cell toggles, the check-all
 * and uncheck-all buttons, and range changes in that group all end by raising CellValueChanged.
 * Focus moves both ways between the check grid and the range group, and the focused record's
 * labels are added to the score column headers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.CException;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid
{
    /// <summary>
    /// A Grid component on Model section.
    /// By defining the Data Store ICriteriaGridDS,
    /// this grid view can present the combination of service state.
    /// Moreover, you can custom the score label.
    /// </summary>
    public partial class CriteriaGrid: BaseUserControl
    {
        /// <summary>
        /// Stores the value of IsShowLabels; IsShowRowStyle keeps its own auto-property value.
        /// </summary>
        private bool _isShowRowStyle;

        /// <summary>
        /// Subscribers to CellValueChanged. It is invoked after a toggled state cell, a check-all
        /// or uncheck-all click, or a range change in layoutControlDM.
        /// </summary>
        private EventHandler _cellValueChanged;
        /// <summary>
        /// Subscribers to RowFocusedChanged, invoked at the end of every gridView1 focus change.
        /// </summary>
        private FocusedRowChangedEventHandler _rowFocusedChanged;
        /// <summary>
        /// Text drawn inside gridView1 when it has no rows, and shown in dmTabLabel when not empty.
        /// </summary>
        private String gridMessage;

        /// <summary>
        /// Constructor
        /// </summary>
        public CriteriaGrid()
        {
            // Must run first, because every following statement uses controls that
            // InitializeComponent creates.
            InitializeComponent();

            UtilView.SetGridViewNoneSelectionStyle(gridView1);
            UtilView.SetGridViewNoneSelectionStyle(gridView2);
            UtilView.SetToolTipControlDefaultStyle(toolTipController);
            UtilView.SetXtraTabPage_ActiveTabAppearance(xtraTabPageBasic, xtraTabPageDM);

            // IsShowScoreLabel still holds its default false here, so this call sets the generic
            // "Label n" captions. Captions change again only when doLoadData finds no records or a
            // row gains focus.
            ClearScoreLabels();

            #region Set Grid view Captions and Style
            
            // Name columns get the centred tag; every other column, including the button column,
            // is tagged Default.
            colName.Tag = UtilView.SpecialViewTag.SpecialCenterElement;
            AdvNameCol.Tag = UtilView.SpecialViewTag.SpecialCenterElement;

            colScore0.Tag = UtilView.SpecialViewTag.Default;
            colScore1.Tag = UtilView.SpecialViewTag.Default;
            colScore2.Tag = UtilView.SpecialViewTag.Default;
            colScore3.Tag = UtilView.SpecialViewTag.Default;
            colScore4.Tag = UtilView.SpecialViewTag.Default;
            colScore5.Tag = UtilView.SpecialViewTag.Default;
            colScoreEoF.Tag = UtilView.SpecialViewTag.Default;
            colScoreNa.Tag = UtilView.SpecialViewTag.Default;
            
            AdvLowerCol.Tag = UtilView.SpecialViewTag.Default;
            AdvUpperCol.Tag = UtilView.SpecialViewTag.Default;
            SpRangeCol.Tag = UtilView.SpecialViewTag.Default;

            gridColumn_Check.Tag = UtilView.SpecialViewTag.Default;

            // Set Style
            gridView1.RowStyle += gridView1_RowStyle;

            // Setting IsShowLabels true also raises the header row to 40 px, which leaves room for
            // the two-line captions built in gridView1_FocusedRowChanged.
            IsShowScoreLabel = true;
            IsShowNaScore = true;
            IsShowEofScore = true;
            IsShowRowStyle = true;
            IsShowLabels = true;
            // Assigns the field directly, so updateDeteriorationMeasureMessage is not run during
            // construction.
            gridMessage = "";
            #endregion

            #region Set DM TabPage

            // Focus changes in the range group move gridView1's focus. Range edits there refresh
            // both grids and raise CellValueChanged.
            layoutControlDM.FocusedRangedControlChanged += rangeControlGroup_FocusedRowChanged;
            layoutControlDM.RangeControlDMRangeChanged += rangeControl_DMRangeChanged;

            #endregion

            base.addLayoutControl(layoutControl1);
            
            // Keeps the range grid tab out of view until some caller shows it.
            xtraTabPageAdvanced.Hide();
        }

        /// <summary>
        /// Set the customization text of the grid layout item.
        /// </summary>
        public string GridViewValidationTitle
        {
            // Write-only. It only changes the text the layout customization form shows for the tab
            // control's item.
            set { layoutControlItem1.CustomizationFormText = value; }
        }
        

        /// <summary>
        /// Show the TabPage for Deteriorating measure and set it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowDMTab
        {
            // Besides showing the tab, this value decides whether doLoadData rebuilds the range
            // controls.
            get { return xtraTabPageDM.PageVisible; }
            set { xtraTabPageDM.PageVisible = value; }
        }

        /// <summary>
        /// Show the Na column and set it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsShowNaScore
        {
            // Hiding the column leaves the ScoreNa values in the records unchanged.
            get { return colScoreNa.Visible; }
            set { colScoreNa.Visible = value; }
        }

        /// <summary>
        /// Show the EoF column and set it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsShowEofScore
        {
            get { return colScoreEoF.Visible; }
            set { colScoreEoF.Visible = value; }
        }
        /// <summary>
        /// Show the Score label and set it.
        /// </summary>
        public bool IsShowScoreLabel { get; set; }

        /// <summary>
        /// Set the title name in first column
        /// </summary>
        /// <param name="name"></param>
        public void SetTitleOnNameColumn(string name)
        {
            colName.Caption = name;
        }

        /// <summary>
        /// Hide the Tab header by setting the ShowTabHeader.
        /// </summary>
        public void HideTabHeader()
        {
            xtraTabControlCriteria.ShowTabHeader = DefaultBoolean.False;
        }
        

        /// <summary>
        /// Show row style when the row is focused or sth. else.
        /// </summary>
        public bool IsShowRowStyle { get; set; }
        /// <summary>
        /// Show the service state label when the cell is focused.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsShowLabels
        {
            // Read by gridView1_FocusedRowChanged to decide whether headers get per-record labels
            // and whether the range group follows focus.
            get { return _isShowRowStyle; }
            set
            {
                _isShowRowStyle = value;
                // 40 px fits a caption plus its "(label)" line; -1 lets the grid pick its default
                // header height again.
                gridView1.ColumnPanelRowHeight = value ? 40 : -1;
            }
        }

        private ICriteriaGridDS DataStore
        {
            // Casts on each access, so an InvalidCastException results if SectionData is not an
            // ICriteriaGridDS.
            get { return (ICriteriaGridDS) SectionData; }
        }

        /// <summary>
        /// Clean the score labels.
        /// </summary>
        private void ClearScoreLabels()
        {
            // Resets every score header to its base caption with no record label. The base text
            // depends on IsShowScoreLabel at the moment of the call.
            colScoreNa.Caption = labelSNA;
            colScore0.Caption = labelS0;
            colScore1.Caption = labelS1;
            colScore2.Caption = labelS2;
            colScore3.Caption = labelS3;
            colScore4.Caption = labelS4;
            colScore5.Caption = labelS5;
            colScoreEoF.Caption = labelSEOF;
        }

        /// <summary>
        /// For GUI design and loading .
        /// </summary>
        protected override void doInitView()
        {
            // Clearing sort info keeps rows in the order of DataStore.Records, so the row handles
            // passed to layoutControlDM follow that order.
            base.doInitView();
            // Clear column sorting
            gridView1.SortInfo.Clear();
        }

        /// <summary>
        /// Load the criteria data
        /// </summary>
        protected override void doLoadData()
        {
            // With no records, no row can take focus and rewrite the headers, so they are reset
            // here instead.
            base.doLoadData();
            // If it has not count = 0
            if (DataStore.Records == null || !(from x in DataStore.Records select x).Any())
            {
                ClearScoreLabels();
            }
            // Both grids share this binding source, so one load fills the check grid and the range
            // grid.
            markBindingSource.LoadData(DataStore.Records);

            // The range group is cleared first so a reload does not add a second set of controls;
            // it is rebuilt only while its tab is visible.
            if (ShowDMTab)
            {
                // Clean the customRangeControls.
                layoutControlDM.ClearCustomRangeControl();

                // Load them by DataStore.
                layoutControlDM.AddCustomRangeControl(DataStore);
            }
        }

        /// <summary>
        /// Handler when the cell is changed.
        /// </summary>
        public event EventHandler CellValueChanged
        {
            // Custom accessors store handlers in _cellValueChanged so the private handlers can
            // invoke them directly.
            add { _cellValueChanged += value; }
            remove { _cellValueChanged -= value; }
        }

        /// <summary>
        /// Raised whenever gridView1 focus changes, including focus moved there from the range
        /// group.
        /// </summary>
        public event FocusedRowChangedEventHandler RowFocusedChanged
        {
            add { _rowFocusedChanged += value; }
            remove { _rowFocusedChanged -= value; }
        }

        /// <summary>
        /// From DataStore, change the value.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Skips cells that hold no TriggerState, such as the name column.
            if (!(gridView1.FocusedValue is TriggerState)) return;

            // The handler applies the toggle itself from the value before the edit: Active becomes
            // Inactive, while Inactive or Intermediate becomes Active. For example, a grayed cell
            // goes to Active on one click.
            TriggerState orgValue = (TriggerState) gridView1.FocusedValue == TriggerState.Active
                ? TriggerState.Inactive
                : TriggerState.Active;

            // Writing the value and then EndEdit commits it to the record right away, rather than
            // waiting for the editor to close.
            gridView1.SetFocusedValue(orgValue);
            markBindingSource.EndEdit();

            gridView1.RefreshRow(gridView1.FocusedRowHandle);
            // The second argument tells the range group whether the N/A column was the one
            // toggled.
            layoutControlDM.UpdateDMRangeControl(gridView1.FocusedRowHandle, gridView1.FocusedColumn == colScoreNa);
            

            // Event
            if (_cellValueChanged != null) _cellValueChanged(sender, e);
        }

        /// <summary>
        /// Range edits change records outside the grids, so RefreshUI redraws their current values
        /// before listeners are told.
        /// </summary>
        private void rangeControl_DMRangeChanged(object sender, EventArgs e)
        {
            if (markBindingSource != null)
            {
                markBindingSource.RefreshUI();
            }

            if (_cellValueChanged != null) _cellValueChanged(sender, e);
        }

        /// <summary>
        /// Tooltip info.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only cells get tooltips; headers and empty areas leave e.Info unset.
            if (e.SelectedControl.Equals(gridControl1))
            {
                GridHitInfo info = gridView1.CalcHitInfo(e.ControlMousePosition);

                if (info.InRowCell)
                {
                    ICriteriaGridRecord record = (ICriteriaGridRecord) gridView1.GetRow(info.RowHandle);

                    // Let ToolTipHelper make the tooltip info.
                    string title = record.ToolTipInfo.Name;
                    string description = string.Empty;

                    // Type == Description
                    if (info.Column.Equals(colName))
                    {
                        description = record.ToolTipInfo.Description;
                    }
                    // Type == Score
                    else
                    {
                        // Tooltip is Domain
                        if (record is DataObjects.TypeGridRecord)
                        {
                            // For TypeGridRecord rows, score cells get no tooltip; only the name
                            // cell shows one.
                            return;
                        }

                        // Or it is service state.
                        // State: 0-5; EOF: 6
                        String min = convertToStr(record.ScoreMin);
                        String max = convertToStr(record.ScoreMax);
                        String range = string.Format("[{0} - {1}]", min, max);

                        if (record.ScoreNa == TriggerState.Active)
                        {
                            description = "N/A ," + range;
                        }
                        else
                        {
                            description = range;
                        }
                    }

                    e.Info = ToolTipHelper.CreateToolTip(record, title, description);
                }
            }

            if (e.SelectedControl.Equals(gridControlSpRange))
            {
                // In the range grid only the name and range columns produce tooltips; the spin
                // columns show none.
                GridHitInfo info = gridView2.CalcHitInfo(e.ControlMousePosition);

                // Description column
                if (info.InRowCell && info.Column.Equals(AdvNameCol))
                {
                    ICriteriaGridRecord record = (ICriteriaGridRecord) gridView2.GetRow(info.RowHandle);

                    string title = record.ToolTipInfo.Name;
                    string description = record.ToolTipInfo.Description;

                    e.Info = ToolTipHelper.CreateToolTip(record, title, description);
                }
                // Range column
                else if (info.InRowCell && info.Column.Equals(SpRangeCol))
                {
                    ICriteriaGridRecord record = (ICriteriaGridRecord) gridView2.GetRow(info.RowHandle);

                    if (record == null) return;

                    // Shows the raw NativeMin and NativeMax values, such as "[Min=10, Max=80]".
                    string description = string.Format("[Min={0}, Max={1}]", record.NativeMin, record.NativeMax);

                    e.Info = ToolTipHelper.CreateToolTip(record, "", description);
                }
            }
        }

        /// <summary>
        /// Maps a score bound to tooltip text. Values at or below -1 become empty, so -1 and 5 give
        /// "[ - 5]". Values of 6 or more become "EoL", and anything else is formatted with the
        /// current culture, so 3 gives "3".
        /// </summary>
        private string convertToStr(Double value)
        {
            var str = string.Format("{0}", value);
            if (value <= -1)
                str = string.Empty;
            else if (value >= 6) // End of life
                str = "EoL";

            return str;
        }

        /// <summary>
        /// Handler when the button (Check all or uncheck all) is clicked.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            TriggerState newValue;
            // Index 0 is the Up button ("Check all cells") and index 1 is the Down button
            // ("Uncheck all cells"), in the order the buttons were added to
            // repositoryItemButtonEdit1.
            switch (e.Button.Index)
            {
                case 0:
                    newValue = TriggerState.Active;
                    break;
                case 1:
                    newValue = TriggerState.Inactive;
                    break;
                default:
                    throw new CNoMatchException("Buddon.Index");
            }

            // With no focused row nothing changes, but the row is still refreshed and
            // CellValueChanged still fires.
            object r = gridView1.GetFocusedRow();
            if (r != null)
            {
                ICriteriaGridRecord record = (ICriteriaGridRecord) r;
                if (newValue == TriggerState.Active)
                    record.CheckAll();
                else
                    record.UnCheckAll();
            }
            gridView1.RefreshRow(gridView1.FocusedRowHandle);
            layoutControlDM.UpdateDMRangeControl(gridView1.FocusedRowHandle, gridView1.FocusedColumn == colScoreNa);

            // Event
            if (_cellValueChanged != null) _cellValueChanged(sender, e);
        }

        /// <summary>
        /// Background style for Grid 1
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are group or special rows, which have no record to test.
            if (!IsShowRowStyle) return;
            if (e.RowHandle < 0) return;

            // Turning off the built-in even and odd appearances leaves this handler in sole
            // control of row colour.
            if (gridView1.OptionsView.EnableAppearanceEvenRow)
                gridView1.OptionsView.EnableAppearanceEvenRow = false;

            if (gridView1.OptionsView.EnableAppearanceOddRow)
                gridView1.OptionsView.EnableAppearanceOddRow = false;

            // If all records are UnChecked, Then Set color.
            if ((gridView1.GetRow(e.RowHandle) as ICriteriaGridRecord).IsAllUnChecked())
            {
                e.Appearance.BackColor = Color.Salmon;
                e.Appearance.BackColor2 = Color.SeaShell;
            }
            else
            {
                GridViewInfo viewInfo = gridView1.GetViewInfo() as GridViewInfo;
                // Handle 0, the first row, takes the OddRow appearance, counting rows from one, so
                // the alternation matches what the view would draw itself.
                e.Appearance.Assign(e.RowHandle % 2 == 0 ? viewInfo.PaintAppearance.OddRow : viewInfo.PaintAppearance.EvenRow);
            }
        }

        /// <summary>
        /// Background style for Grid 2
        /// </summary>
        private void gridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Same alternation as gridView1_RowStyle, but without the all-unchecked highlight.
            if (!IsShowRowStyle) return;
            if (e.RowHandle < 0) return;

            if (gridView2.OptionsView.EnableAppearanceEvenRow)
                gridView2.OptionsView.EnableAppearanceEvenRow = false;

            if (gridView2.OptionsView.EnableAppearanceOddRow)
                gridView2.OptionsView.EnableAppearanceOddRow = false;
            
            // Setting the color is enough
            GridViewInfo viewInfo = gridView2.GetViewInfo() as GridViewInfo;
            e.Appearance.Assign(e.RowHandle % 2 == 0 ? viewInfo.PaintAppearance.OddRow : viewInfo.PaintAppearance.EvenRow);
        }

        /// <summary>
        /// Change the labels when focusedRow is changed.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (IsShowLabels)
            {
                ICriteriaGridRecord record = (ICriteriaGridRecord)gridView1.GetRow(e.FocusedRowHandle);

                // Moves the range group's focus before the null check, so it follows even when the
                // handle has no record.
                layoutControlDM.FocusRow(e.FocusedRowHandle);

                if (record == null)
                {
                    return;
                }

                // Each header becomes its base text plus the record's label on a second line. For
                // example, "State 0" with LabelScore0 "Low" becomes "State 0\n(Low)"; an empty
                // label leaves just "State 0".
                colScoreNa.Caption = labelSNA + (String.IsNullOrEmpty(record.LabelScoreNa) ? String.Empty : string.Format("\n({0})", record.LabelScoreNa));
                colScore0.Caption = labelS0 + (String.IsNullOrEmpty(record.LabelScore0) ? String.Empty : string.Format("\n({0})", record.LabelScore0));
                colScore1.Caption = labelS1 + (String.IsNullOrEmpty(record.LabelScore1) ? String.Empty : string.Format("\n({0})", record.LabelScore1));
                colScore2.Caption = labelS2 + (String.IsNullOrEmpty(record.LabelScore2) ? String.Empty : string.Format("\n({0})", record.LabelScore2));
                colScore3.Caption = labelS3 + (String.IsNullOrEmpty(record.LabelScore3) ? String.Empty : string.Format("\n({0})", record.LabelScore3));
                colScore4.Caption = labelS4 + (String.IsNullOrEmpty(record.LabelScore4) ? String.Empty : string.Format("\n({0})", record.LabelScore4));
                colScore5.Caption = labelS5 + (String.IsNullOrEmpty(record.LabelScore5) ? String.Empty : string.Format("\n({0})", record.LabelScore5));
                colScoreEoF.Caption = labelSEOF + (String.IsNullOrEmpty(record.LabelScoreEoF) ? String.Empty : string.Format("\n({0})", record.LabelScoreEoF));
            }

            // Raised even when labels are off or the focused row has no record.
            if (_rowFocusedChanged != null)
                _rowFocusedChanged(sender, e);
        }

        private void rangeControlGroup_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Setting the handle raises gridView1.FocusedRowChanged, which then updates the
            // headers and notifies subscribers.
            gridView1.FocusedRowHandle = e.FocusedRowHandle;
        }

        // The Label of Score (0~5, Na and EoL)
        #region Labels

        private string labelSNA
        {
            // N/A keeps the same text whatever IsShowScoreLabel holds.
            get { return "N/A"; }
        }
        
        /// <summary>
        /// Read each time headers are set, so a change to IsShowScoreLabel shows at the next reset
        /// or focus change. Score n maps to "State n", or to "Label n+1" when IsShowScoreLabel is
        /// false.
        /// </summary>
        private string labelS0
        {
            get { return IsShowScoreLabel ? "State 0" : "Label 1"; }
        }

        private string labelS1
        {
            get { return IsShowScoreLabel ? "State 1" : "Label 2"; }
        }

        private string labelS2
        {
            get { return IsShowScoreLabel ? "State 2" : "Label 3"; }
        }

        private string labelS3
        {
            get { return IsShowScoreLabel ? "State 3" : "Label 4"; }
        }

        private string labelS4
        {
            get { return IsShowScoreLabel ? "State 4" : "Label 5"; }
        }

        private string labelS5
        {
            get { return IsShowScoreLabel ? "State 5" : "Label 6"; }
        }

        private string labelSEOF
        {
            get { return IsShowScoreLabel ? "End of Life" : "Label 7"; }
        }

        #endregion

        /// <summary>
        /// Setting the message also updates dmTabLabel at once. The empty-grid text is redrawn by
        /// gridView1 on its next paint.
        /// </summary>
        public String GridMessage
        {
            get { return gridMessage; }
            set
            {
                gridMessage = value;
                updateDeteriorationMeasureMessage();
            }
        }
        private void updateDeteriorationMeasureMessage()
        {
            if(layoutControlDM==null) //not been initialised yet
                return;
            // An empty or null message hides the label rather than showing blank space.
            if(String.IsNullOrEmpty(gridMessage))
            {
                dmTabLabel.Hide();
            }
            else
            {
                dmTabLabel.Show();
                dmTabLabel.Text = gridMessage;
            }
        }

        /// <summary>
        /// Runs only while gridView1 has no rows. It draws gridMessage in bold 10 pt Tahoma, inset
        /// 5 px from the top-left.
        /// </summary>
        private void gridView1_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            var font = new Font("Tahoma", 10, FontStyle.Bold);
            var rect = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 5, e.Bounds.Width - 5, e.Bounds.Height - 5);
            e.Graphics.DrawString(gridMessage, font, Brushes.Black, rect);
        }

        /// <summary>
        /// Closer the editor for repositoryItemSpinEdit1
        /// </summary>
        private void repositoryItemSpinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Closing the editor after each spin change commits the value at once, so the range
            // column in the same row shows it.
            gridView2.CloseEditor();
        }
        /// <summary>
        /// Closer the editor for repositoryItemRangeTrackBarSpRange
        /// </summary>
        private void repositoryItemRangeTrackBarSpRange_MouseUp(object sender, MouseEventArgs e)
        {
            // Commits the range when the mouse is released, after a drag on the track bar.
            gridView2.CloseEditor();
        }

    }
}
