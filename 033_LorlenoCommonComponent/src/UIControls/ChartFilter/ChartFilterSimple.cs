/*
 * Wraps a DevExpress checked combo box as a multi-select filter over named records and reports the
 * checked names to a subscriber. SetFilter assigns each record name a key from GuidHelper and
 * rebuilds the list; each item carries that key as its value and the name as its description. The
 * name-to-key map is shared by createFilter and the string overload of ApplyFilter, which both
 * look items up by key. Checked names are pushed through MultipleSelectionHandler whenever the
 * drop-down closes or a filter is applied.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

namespace Lorleno.Common.Component.UIControls.ChartFilter
{
    public class ChartFilterSimple : XtraUserControl
    {
        #region Private Field
        // The data
        IEnumerable<ISelectionFilter> _filterRecords;
        const char SeparatorChar = ',';

        /// <summary>
        /// Maps each record's Name (display text) to the key stored as the item value; filled only
        /// by SetFilter.
        /// </summary>
        IDictionary<string, string> _displayEditPairMap;

        private IContainer components;
        protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected CheckedComboBoxEdit checkedComboBoxEdit_Selection;
        protected DevExpress.XtraLayout.LayoutControl layoutControl1;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        #endregion Private Field

        #region Public Event
        public delegate void MultipleSelection(IEnumerable<string> selections);
        public event MultipleSelection MultipleSelectionHandler;
        #endregion Public Event

        #region Constructor
        public ChartFilterSimple()
        {
            InitializeComponent();

            // set separator char to combo control
            checkedComboBoxEdit_Selection.Properties.SeparatorChar = SeparatorChar;

            _filterRecords = new List<ISelectionFilter>();

            _displayEditPairMap = new Dictionary<string, string>();
        }
        #endregion Constructor

        #region Public Property
        public string FilterCaption
        {
            set
            {
                layoutControlItem3.Text = value + " :";
            }
        }
        #endregion Public Property

        #region Public Method

        public void SetFilter(IEnumerable<ISelectionFilter> records)
        {
            _filterRecords = records;

            _displayEditPairMap.Clear();

            foreach (var item in records)
            {
                string key = item.Name;
                
                // Dictionary.Add throws ArgumentException if two records share a Name, so names
                // must be unique.
                _displayEditPairMap.Add(key, Common.Helper.GuidHelper.NewGuid.ToString());
            }

            createFilter();
        }

        /// <summary>
        /// Returns descriptions, i.e. record names, not keys; an empty list when nothing is
        /// checked.
        /// </summary>
        public List<string> GetFilters()
        {
            List<string> selectedItems = new List<string>();

            foreach (CheckedListBoxItem item in checkedComboBoxEdit_Selection.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    selectedItems.Add(item.Description);
                }
            }

            return selectedItems;
        }

        public void ApplyFilter(string[] showedItems)
        {
            checkedComboBoxEdit_Selection.DeselectAll();

            foreach (var item in showedItems)
            {
                // Each entry must be a name passed to the last SetFilter, otherwise the indexer
                // throws KeyNotFoundException.
                string key = _displayEditPairMap[item];

                // The object cast selects the indexer overload taking an item value instead of the
                // int position overload.
                checkedComboBoxEdit_Selection.Properties.Items[(object)key].CheckState = CheckState.Checked;
            }

            UpdateComponents();
        }

        public void ApplyFilter(Dictionary<int, string> records)
        {
            // Unchecks every item first so only the given positions end up checked.
            foreach (var item in checkedComboBoxEdit_Selection.Properties.Items)
            {
                ((CheckedListBoxItem)item).CheckState = CheckState.Unchecked;
            }
            foreach (var item in records)
            {
                // Only the dictionary keys are used, as zero-based item positions; the string
                // values are ignored. For example {0:"A", 2:"C"} checks the first and third items.
                var index = item.Key;

                checkedComboBoxEdit_Selection.Properties.Items[index].CheckState =CheckState.Checked;
            }
            UpdateComponents();
        }

        public void UpdateComponents()
        {
            var records = checkedComboBoxEdit_Selection.Properties.Items.Cast<CheckedListBoxItem>()
                .Where(item => item.CheckState == CheckState.Checked)
                .Select(item => item.Description)
                .ToList();

            // Called after every programmatic check change and on drop-down close, so subscribers
            // see the same list GetFilters would return.
            MultipleSelectionHandler(records);
        }

        public void CheckAll()
        {
            checkedComboBoxEdit_Selection.CheckAll();
        }

        public void DeselectAll()
        {
            checkedComboBoxEdit_Selection.DeselectAll();
        }
        #endregion Public Method

        #region Private Method
        private void createFilter()
        {
            // Captures the keys that were unchecked before the rebuild, so a re-created item keeps
            // its unchecked state while any other key starts checked.
            IDictionary<string, object> deSelecteds = new Dictionary<string, object>();
            foreach (CheckedListBoxItem item in checkedComboBoxEdit_Selection.Properties.Items)
            {
                if (item.CheckState != CheckState.Checked)
                {
                    deSelecteds.Add(item.Value.ToString(), null);
                }
            }

            // BeginUpdate/EndUpdate batch the clear and re-add into one refresh of the editor.
            checkedComboBoxEdit_Selection.Properties.Items.BeginUpdate();
            checkedComboBoxEdit_Selection.Properties.Items.Clear();
            foreach (var item in _filterRecords)
            {
                string key = _displayEditPairMap[(item.Name)];

                CheckState checkState = deSelecteds.ContainsKey(key) ? CheckState.Unchecked : CheckState.Checked;

                checkedComboBoxEdit_Selection.Properties.Items.Add(key, item.Name, checkState, true);
            }
            checkedComboBoxEdit_Selection.Properties.Items.EndUpdate();
        }
        #endregion Private Method

        #region Private Event
        private void checkedComboBoxEdit_Selection_Closed(object sender, ClosedEventArgs e)
        {
            UpdateComponents();
        }
        #endregion Private Event

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkedComboBoxEdit_Selection = new CheckedComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.checkedComboBoxEdit_Selection.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkedComboBoxEdit_Selection);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 44);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkedComboBoxEdit_Selection
            // 
            this.checkedComboBoxEdit_Selection.EditValue = "";
            this.checkedComboBoxEdit_Selection.Location = new System.Drawing.Point(38, 12);
            this.checkedComboBoxEdit_Selection.Name = "checkedComboBoxEdit_Selection";
            this.checkedComboBoxEdit_Selection.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_Selection.Size = new System.Drawing.Size(659, 20);
            this.checkedComboBoxEdit_Selection.StyleController = this.layoutControl1;
            this.checkedComboBoxEdit_Selection.TabIndex = 7;
            this.checkedComboBoxEdit_Selection.Closed += new ClosedEventHandler(this.checkedComboBoxEdit_Selection_Closed);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 44);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkedComboBoxEdit_Selection;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.CustomizationFormText = "Service Filter :";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(698, 42);
            this.layoutControlItem3.Text = "Filter :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem3.TrimClientAreaToControl = false;
            // 
            // ChartFilterSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ChartFilterSimple";
            this.Size = new System.Drawing.Size(700, 44);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.checkedComboBoxEdit_Selection.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
