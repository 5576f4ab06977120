/*
 * Hosts a page whose text box is bound to a BudgetRecord's Name in a shown form and checks the
 * page's ErrorManager: no errors while the record is valid, one labelled error after Name is
 * emptied, an errors window owned by the form that opens on request, and an empty list with the
 * window closed once Name is valid again. Labels come from the page's GetControlLabel, so the
 * message reads "Budget name" rather than the control's Name.
 */
using System.Linq;
using System.Windows.Forms;
using Cysalix.Controls.Validation.ErrorManager;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    /// <summary>A page with one bound editor, named for the errors list as the program's pages name theirs.</summary>
    public class BudgetPage : UserControl, IDataControlContainer
    {
        public readonly TextBox NameEdit = new TextBox { Name = "textEdit_Name" };
        public readonly ErrorManager ErrorManager = new ErrorManager();

        public BudgetPage(BudgetRecord record)
        {
            // The editor sits inside a panel, so the test also covers an editor that is not a
            // direct child of the page.
            Controls.Add(new Panel { Controls = { NameEdit } });
            NameEdit.DataBindings.Add("Text", new BindingSource { DataSource = record }, "Name");
            // ParentContainer is set last, once the editor and its binding exist.
            ErrorManager.ParentContainer = this;
        }

        public string GetControlLabel(Control control)
        {
            // Any other control falls back to its Name as its label.
            return control == NameEdit ? "Budget name" : control.Name;
        }
    }

    [TestFixture]
    public class ErrorManagerTests
    {
        [Test]
        public void ThePageListsTheErrorsOfItsBoundEditors()
        {
            var record = new BudgetRecord();
            using (var form = new Form())
            {
                var page = new BudgetPage(record);
                form.Controls.Add(page);
                // The form is shown before ManagerAllErrors so the controls and their bindings are
                // live when the manager collects them.
                form.Show();
                page.ErrorManager.ManagerAllErrors();
                Assert.That(page.ErrorManager.HasErrors, Is.False);

                record.Name = "";
                // HasErrors turns true right after the record changes, with no manager call in
                // between.
                Assert.That(page.ErrorManager.HasErrors, Is.True);
                page.ErrorManager.ShowErrorsWindow(form);
                Assert.That(page.ErrorManager.Errors.ToList(), Is.EqualTo(new[] { "Budget name - Can not be empty" }));
                Assert.That(form.OwnedForms.Count(f => f.Visible), Is.EqualTo(1));

                record.Name = "Bridges";
                // UpdateErrors is called explicitly after the record becomes valid again, before
                // the list is expected to be empty.
                page.ErrorManager.UpdateErrors();
                page.ErrorManager.CloseErrorsWindow();
                Assert.That(page.ErrorManager.Errors, Is.Empty);
                Assert.That(form.OwnedForms.Count(f => f.Visible), Is.EqualTo(0));
            }
        }
    }
}
