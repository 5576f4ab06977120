// Stand-in for DevExpress.XtraGrid.GridControl: a DataGridView that shows the rows of its DataSource through its main GridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        private BaseView _mainView;

        public GridControl()
        {
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public bool UseEmbeddedNavigator { get; set; }
        /// <summary>The root of the detail levels (this stand-in shows the top level only).</summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        /// <summary>
        /// An edited cell's value goes to the main view's ValidatingEditor; an invalid one keeps
        /// the cell in edit and shows the error on its row.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (e.Cancel || !IsCurrentCellDirty || !(MainView is Views.Grid.GridView view)) return;
            var args = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.FormattedValue);
            view.RaiseValidatingEditor(args);
            e.Cancel = !args.Valid;
            Rows[e.RowIndex].ErrorText = args.Valid ? string.Empty : args.ErrorText;
        }

        /// <summary>The main view's ShowingEditor may cancel the edit of a cell.</summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (e.Cancel || !(MainView is Views.Grid.GridView view)) return;
            var args = new CancelEventArgs();
            view.RaiseShowingEditor(args);
            e.Cancel = args.Cancel;
        }

        /// <summary>Mouse presses go to the main view's MouseDown too.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            (MainView as Views.Grid.GridView)?.RaiseMouseDown(e);
        }

        /// <summary>
        /// A column made for a field of the data shows as the view's column of that field, under
        /// its caption; one the view has not got is hidden (a view with no columns shows every field).
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (!(MainView is Views.Grid.GridView view) || view.Columns.Count == 0) return;
            var column = view.Columns[e.Column.DataPropertyName];
            if (column == null) e.Column.Visible = false;
            else ShowColumn(column);
        }

        /// <summary>
        /// The grid's column of a view's column shows while that is visible (or groups, as the grid
        /// draws no group rows), under its caption. A dotted FieldName (a property of a property)
        /// gets a column of its own, whose cells the grid reads and writes through that path
        /// (CellValueNeeded / CellValuePushed).
        /// </summary>
        internal void ShowColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            if (column.FieldName?.Contains(".") == true && !Columns.Cast<DataGridViewColumn>().Any(c => c.DataPropertyName == column.FieldName))
            {
                VirtualMode = true;
                Columns.Add(new DataGridViewTextBoxColumn { Name = column.FieldName, DataPropertyName = column.FieldName, ReadOnly = column.OptionsColumn.ReadOnly });
            }
            foreach (DataGridViewColumn shown in Columns)
                if (shown.DataPropertyName == column.FieldName)
                {
                    if (!string.IsNullOrEmpty(column.Caption)) shown.HeaderText = column.Caption;
                    shown.Visible = column.Visible || column.GroupIndex >= 0;
                }
        }

        private DevExpress.XtraGrid.Columns.GridColumn viewColumn(int columnIndex)
        {
            var gridColumn = Columns[columnIndex];
            return (MainView as Views.Grid.GridView)?.Columns[string.IsNullOrEmpty(gridColumn.DataPropertyName) ? gridColumn.Name : gridColumn.DataPropertyName];
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            e.Value = viewColumn(e.ColumnIndex)?.GetValue(Rows[e.RowIndex].DataBoundItem);
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            viewColumn(e.ColumnIndex)?.SetValue(Rows[e.RowIndex].DataBoundItem, e.Value);
        }

        private CurrencyManager _boundList;
        private string _boundFields;

        /// <summary>
        /// Each column shows the field it was bound to by name. Mono's grid keeps a column on the
        /// place its field had among the list's fields when it bound, while those change: a binding
        /// source given another list, or a list whose fields Mono takes from its first item, when it
        /// gets one (cells showed another field's value). When they change, the grid binds anew.
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            var list = DataSource == null ? null : BindingContext?[DataSource, DataMember] as CurrencyManager;
            if (list != _boundList)
            {
                if (_boundList != null) _boundList.ListChanged -= boundListChanged;
                _boundList = list;
                if (list != null) list.ListChanged += boundListChanged;
            }
            _boundFields = fieldsOf(list);
            if (!(MainView is Views.Grid.GridView view)) return;
            // The view's columns given a VisibleIndex stand first, in its order: each in turn is given
            // a DisplayIndex past the others (Mono's grid renumbers them, moving it last).
            var shown = Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            var ordered = view.Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex)
                .SelectMany(c => shown.Where(g => g.DataPropertyName == c.FieldName)).Concat(shown).Distinct().ToList();
            for (var i = 0; i < ordered.Count; i++) ordered[i].DisplayIndex = ordered.Count + i;
        }

        private static string fieldsOf(CurrencyManager list)
        {
            return list == null ? null : string.Join("\n", list.GetItemProperties().Cast<PropertyDescriptor>().Select(p => p.Name));
        }

        private void boundListChanged(object sender, ListChangedEventArgs e)
        {
            if (fieldsOf(_boundList) == _boundFields) return;
            var source = DataSource;
            DataSource = null;
            DataSource = source;
        }

        /// <summary>The main view's CustomColumnDisplayText sets the text a cell shows (cells of columns the view has not got raise none of its events).</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || !(MainView is Views.Grid.GridView view)) return;
            var column = viewColumn(e.ColumnIndex);
            if (column == null) return;
            var text = view.RaiseCustomColumnDisplayText(column, e.Value, Convert.ToString(e.Value));
            if (text != Convert.ToString(e.Value)) { e.Value = text; e.FormattingApplied = true; }
            var appearance = new DevExpress.Utils.AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor };
            view.RaiseRowCellStyle(new Views.Grid.RowCellStyleEventArgs(e.RowIndex, column, Rows[e.RowIndex].Cells[e.ColumnIndex].Value, appearance));
            e.CellStyle.BackColor = appearance.BackColor;
            e.CellStyle.ForeColor = appearance.ForeColor;
        }

        /// <summary>The main view's row indicator drawing, in the row header when it shows.</summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!RowHeadersVisible || !(MainView is Views.Grid.GridView view)) return;
            var bounds = new System.Drawing.Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
            view.RaiseCustomDrawRowIndicator(new Views.Grid.RowIndicatorCustomDrawEventArgs(e.RowIndex,
                new DevExpress.XtraGrid.Drawing.IndicatorObjectInfoArgs(e.Graphics, bounds, true), new DevExpress.Utils.Drawing.ObjectPainter()));
        }

        private int _focusedRow = -1;

        /// <summary>A move to another row goes to the main view's FocusedRowChanged.</summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            var row = CurrentCell?.RowIndex ?? -1;
            if (row == _focusedRow) return;
            var previous = _focusedRow;
            _focusedRow = row;
            (MainView as Views.Grid.GridView)?.RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(previous, row));
        }

        /// <summary>An edited cell's new value goes to the main view's CellValueChanged.</summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(MainView is Views.Grid.GridView view)) return;
            var column = viewColumn(e.ColumnIndex);
            view.RaiseCellValueChanged(new CellValueChangedEventArgs(e.RowIndex, column, Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
        }

        /// <summary>The main view's CustomDrawCell may paint a cell itself.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(MainView is Views.Grid.GridView view)) return;
            var column = viewColumn(e.ColumnIndex);
            var args = new RowCellCustomDrawEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics), e.CellBounds, column?.AppearanceCell ?? new DevExpress.Utils.AppearanceObject(), e.RowIndex, column, e.Value, Convert.ToString(e.FormattedValue));
            e.PaintBackground(e.CellBounds, true);
            view.RaiseCustomDrawCell(args);
            if (args.Handled) e.Handled = true;
            else if (e.FormattedValue is string text && text.Contains("&"))
            {
                // Mono's text cell takes "&" for a mnemonic prefix: such a text is drawn as stored.
                e.Paint(e.CellBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                var selected = (e.State & DataGridViewElementStates.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, e.CellBounds, selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                    TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.TextBoxControl);
                e.Handled = true;
            }
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(MainView is Views.Grid.GridView view)) return;
            var column = viewColumn(e.ColumnIndex);
            view.RaiseRowCellClick(new Views.Grid.RowCellClickEventArgs(e, e.RowIndex, column, Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            if (column?.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit buttonEdit && buttonEdit.Buttons.Count > 0)
                buttonEdit.PerformClick(buttonEdit.Buttons[0]);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            (MainView as Views.Grid.GridView)?.RaiseDoubleClick(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void RefreshDataSource() { Refresh(); }

        public bool IsPrintingAvailable => true;

        public void ShowPrintPreview()
        {
            using (var image = DevExpress.XtraPrinting.ExportWriter.Snapshot(this)) DevExpress.XtraPrinting.ExportWriter.ShowPreview(this, image);
        }
    
        /// <summary>The main view's RowStyle sets the colours of a whole row.</summary>
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            base.OnRowPrePaint(e);
            if (e.RowIndex < 0 || !(MainView is Views.Grid.GridView view)) return;
            var style = Rows[e.RowIndex].DefaultCellStyle;
            var appearance = new DevExpress.Utils.AppearanceObject { BackColor = style.BackColor, ForeColor = style.ForeColor };
            view.RaiseRowStyle(new Views.Grid.RowStyleEventArgs(e.RowIndex, appearance));
            style.BackColor = appearance.BackColor;
            style.ForeColor = appearance.ForeColor;
        }

        /// <summary>The main view's CustomDrawEmptyForeground paints over a grid without rows.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Rows.Count == 0 && MainView is Views.Grid.GridView view)
                view.RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(e.Graphics, DisplayRectangle));
        }

        /// <summary>A click on a cell's content (a check box) goes to the main view's CellValueChanging with the value it holds.</summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(MainView is Views.Grid.GridView view)) return;
            var column = viewColumn(e.ColumnIndex);
            view.RaiseCellValueChanging(new CellValueChangedEventArgs(e.RowIndex, column, Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
        }

        /// <summary>The view at a point of the control: the main view.</summary>
        public BaseView GetViewAt(System.Drawing.Point point)
        {
            return MainView;
        }

        /// <summary>An opened cell editor goes to the main view's ShownEditor.</summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            (MainView as Views.Base.ColumnView)?.RaiseShownEditor();
        }
    }
}
