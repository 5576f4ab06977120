/*
 * A smart-part view for choosing a portfolio file and one of its templates. Browse asks the
 * presenter to load the templates of a newly opened file and, only on success, reloads the view
 * from the presenter's ImportPpfModel. Selecting a list entry stores that template's Oid in the
 * same ImportPpfResult the dialog helper exposes. The presenter arrives through the Presenter
 * property, and this view disposes it when the view is disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.Import.Ppf
{
    /// <summary>
    /// Picks a portfolio file and one of its templates; both go into the ImportPpfModel's result,
    /// whose validators decide whether the dialog may close.
    /// </summary>
    [SmartPart]
    public class ImportPpf : BaseSection, IImportPpf
    {
        private ImportPpfPresenter _presenter;
        private readonly TextBox _filePath = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
        /// <summary>
        /// DisplayMember makes the list show each bound item's TemplateName property.
        /// </summary>
        private readonly ListBox _templates = new ListBox { Dock = DockStyle.Fill, DisplayMember = "TemplateName" };

        public ImportPpf()
        {
            Button browse = new Button { Text = "...", Width = 30 };
            browse.Click += browse_Click;
            _templates.SelectedIndexChanged += templates_SelectedIndexChanged;

            // The columns are caption, stretching field, and Browse button. The second row takes
            // the remaining height for the template list.
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { AutoSize = true, Text = "Portfolio file:", Anchor = AnchorStyles.Left }, 0, 0);
            layout.Controls.Add(_filePath, 1, 0);
            layout.Controls.Add(browse, 2, 0);
            layout.Controls.Add(new Label { AutoSize = true, Text = "Template:", Anchor = AnchorStyles.Left | AnchorStyles.Top }, 0, 1);
            layout.Controls.Add(_templates, 1, 1);
            // The list spans the field column and the button column, so it runs under the Browse
            // button as well.
            layout.SetColumnSpan(_templates, 2);
            Controls.Add(layout);
        }

        /// <summary>
        /// [CreateNew] makes the builder create a new presenter. The setter links it back to this
        /// view, and basePresenter, Result and doLoadData all read through it.
        /// </summary>
        [CreateNew]
        public ImportPpfPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        public ImportPpfResult Result
        {
            get { return _presenter.DataStore.Result; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            _filePath.Text = Result.FilePath;
            // A null template collection unbinds the list. Otherwise the collection is copied into
            // a List, because ListBox.DataSource needs an IList or IListSource.
            _templates.DataSource = _presenter.DataStore.Templates == null ? null : _presenter.DataStore.Templates.ToList();
        }

        private void browse_Click(object sender, EventArgs e)
        {
            if (_presenter.LoadTemplates())
            {
                // Reloading only after a successful load keeps the previous path and list when no
                // file was opened.
                doLoadData();
            }
        }

        private void templates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the list is empty or unbound. In that case the result
            // keeps its previous template.
            var record = _templates.SelectedItem as TemplateRecord;
            if (record != null)
            {
                Result.SelectedTemplate = record.Oid;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The view disposes the presenter it was given, then runs the base disposal.
            if (disposing && _presenter != null)
            {
                _presenter.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
