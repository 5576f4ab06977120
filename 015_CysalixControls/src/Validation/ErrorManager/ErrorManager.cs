using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Cysalix.Controls.Validation.ErrorManager
{
    /// <summary>
    /// Collects the errors of the data-bound controls inside ParentContainer: for each binding, the
    /// error that the bound object (IDataErrorInfo) reports for the bound property, and for each
    /// row of a grid, the errors its object reports for the shown columns. The errors can be listed
    /// in a window beside the form, which lists the messages of the invalid result it is shown
    /// for when no bound control reports an error.
    /// </summary>
    public class ErrorManager : Component
    {
        private readonly List<string> errors = new List<string>();
        private readonly List<string> resultMessages = new List<string>();
        private Form errorsWindow;
        private ListBox errorsList;

        public ErrorManager()
        {
        }

        public ErrorManager(IContainer container)
        {
            container.Add(this);
        }

        public Control ParentContainer { get; set; }

        /// <summary>
        /// True when a bound control of the container has an error now.
        /// </summary>
        public bool HasErrors
        {
            get { return collectErrors().Any(); }
        }

        public IEnumerable<string> Errors
        {
            get { return errors; }
        }

        /// <summary>
        /// Starts managing the errors of every control in the container.
        /// </summary>
        public void ManagerAllErrors()
        {
            UpdateErrors();
        }

        /// <summary>
        /// Reads the errors again and refreshes the errors window when it is open.
        /// </summary>
        public void UpdateErrors()
        {
            errors.Clear();
            errors.AddRange(collectErrors());
            if (errors.Count == 0) errors.AddRange(resultMessages);
            if (errorsList != null)
            {
                errorsList.DataSource = null;
                errorsList.DataSource = errors.ToList();
            }
        }

        public void ShowErrorsWindow(Form owner, IEnumerable<string> messages = null)
        {
            resultMessages.Clear();
            if (messages != null) resultMessages.AddRange(messages);
            UpdateErrors();
            if (errorsWindow == null || errorsWindow.IsDisposed)
            {
                errorsList = new ListBox { Dock = DockStyle.Fill, DataSource = errors.ToList() };
                errorsWindow = new Form
                {
                    Text = "Errors",
                    Width = 400,
                    Height = 200,
                    ShowInTaskbar = false,
                    FormBorderStyle = FormBorderStyle.SizableToolWindow,
                    StartPosition = FormStartPosition.CenterParent
                };
                errorsWindow.Controls.Add(errorsList);
                errorsWindow.FormClosed += (s, e) => { errorsWindow = null; errorsList = null; };
            }
            if (!errorsWindow.Visible)
                errorsWindow.Show(owner);
        }

        public void CloseErrorsWindow()
        {
            resultMessages.Clear();
            if (errorsWindow != null)
                errorsWindow.Close();
        }

        private IEnumerable<string> collectErrors()
        {
            if (ParentContainer == null)
                yield break;
            var labels = ParentContainer as IDataControlContainer;
            foreach (var control in allControls(ParentContainer))
            {
                foreach (Binding binding in control.DataBindings)
                {
                    var manager = binding.BindingManagerBase as CurrencyManager;
                    if (manager == null || manager.Position < 0 || manager.Position >= manager.Count)
                        continue;
                    var info = manager.Current as IDataErrorInfo;
                    if (info == null)
                        continue;
                    var text = info[binding.BindingMemberInfo.BindingField];
                    if (string.IsNullOrEmpty(text))
                        continue;
                    var label = labels != null ? labels.GetControlLabel(control) : control.Name;
                    yield return label + " - " + text;
                }
                // A grid's rows report the errors of the fields its columns show.
                var grid = control as DataGridView;
                if (grid == null)
                    continue;
                foreach (DataGridViewRow row in grid.Rows)
                    foreach (DataGridViewColumn column in grid.Columns)
                    {
                        var rowInfo = row.DataBoundItem as IDataErrorInfo;
                        var text = rowInfo == null || !column.Visible || string.IsNullOrEmpty(column.DataPropertyName) ? null : rowInfo[column.DataPropertyName];
                        if (!string.IsNullOrEmpty(text))
                            yield return column.HeaderText + " - " + text;
                    }
            }
        }

        private static IEnumerable<Control> allControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in allControls(child))
                    yield return grandChild;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && errorsWindow != null)
                errorsWindow.Dispose();
            base.Dispose(disposing);
        }
    }
}
