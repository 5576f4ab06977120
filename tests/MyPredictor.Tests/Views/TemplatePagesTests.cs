/*
 * Drives the Template section's page presenters through add, edit and remove, answering each modal
 * editor dialog the way a user would. The answer helper starts a WinForms timer before the
 * presenter call that opens a dialog. Because that call blocks until the dialog closes, the
 * timer's ticks run inside the dialog's modal message loop. Each tick polls for a visible
 * XtraDialogForm, fills the named editors, writes their bindings, runs an optional action and
 * clicks a button. refuseAndCancel chains a second timer that reads the Errors window, closes it
 * and cancels the dialog. Each test gets a fresh EnginePortfolio, and assertPanesApart checks page
 * layout at a fixed size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings;
using Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup;
using Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.RiskRating;
using Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage;
using Lorleno.Common.Component.DialogHelper;
using MyPredictor.Tests.Engine;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;
using Timer = System.Windows.Forms.Timer;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Template section's pages add, edit and remove the template's items through their
    /// presenters, the editor dialogs answered the way a user would (needs a display: xvfb-run).
    /// </summary>
    [TestFixture]
    public class TemplatePagesTests
    {
        private EnginePortfolio _portfolio;

        [SetUp]
        public void SetUp()
        {
            _portfolio = new EnginePortfolio(1000);
        }

        /// <summary>Types into the editor's text boxes of the open dialog (by name), then presses the button.</summary>
        private static void answer(string button, params (string editor, string text)[] entries)
        {
            // The overload without an extra action on the form passes null, so nothing runs
            // between filling the editors and the click.
            answer(button, null, entries);
        }

        private static void answer(string button, Action<Form> also, params (string editor, string text)[] entries)
        {
            // Ticks arrive on the UI thread every 50 ms, including while a modal dialog's loop is
            // running.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<XtraDialogForm>().FirstOrDefault(f => f.Visible);
                // Until the dialog appears, the tick returns and the timer keeps running, so it
                // retries every 50 ms.
                if (form == null) return;
                // Stopping and disposing on the first hit applies the answer once, so the timer
                // cannot act on a later dialog.
                timer.Stop();
                timer.Dispose();
                foreach (var entry in entries)
                {
                    // all searches nested controls, and First throws if no control carries the
                    // editor's name.
                    var editor = all(form).First(c => c.Name == entry.editor);
                    editor.Text = entry.text;
                    // As when the user leaves the field.
                    foreach (Binding binding in editor.DataBindings) binding.WriteValue();
                }
                // The extra action runs after the text entries and before the click, so it can
                // change parts of the model that no named text editor covers.
                also?.Invoke(form);
                all(form).OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
        }

        /// <summary>What the errors window lists after a refused OK, then the dialog is cancelled.</summary>
        private static List<string> refuseAndCancel(params (string editor, string text)[] entries)
        {
            var errors = new List<string>();
            // This OK is meant to be refused: the dialog stays open and an Errors window appears,
            // which the second timer waits for.
            answer("OK", entries);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Errors" && f.Visible);
                if (window == null) return;
                timer.Stop();
                timer.Dispose();
                // Each list item's text is one error line, for example "Treatment Name - Can not
                // be empty".
                errors.AddRange(all(window).OfType<ListBox>().Single().Items.Cast<object>().Select(i => i.ToString()));
                // Closing the Errors window first returns control to the editor dialog, and its
                // Cancel button then ends the presenter's blocking call.
                window.Close();
                var dialog = Application.OpenForms.OfType<XtraDialogForm>().First(f => f.Visible);
                all(dialog).OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
            };
            timer.Start();
            // The list is returned empty and is filled during the presenter call that follows, so
            // callers read it only after that call returns.
            return errors;
        }

        [Test]
        public void TreatmentPageAddsEditsAndRemovesTreatmentsAndTakesPastedVariations()
        {
            var presenter = new TreatmentPagePresenter { SectionData = new TreatmentPageModel(_portfolio.Template) };

            // The answer is set up before AddTreatment, because AddTreatment blocks until OK
            // closes the dialog.
            answer("OK", ("textEdit_Name", "Rebuild"), ("memoEdit_Desc", "Full rebuild"));
            presenter.AddTreatment();
            var added = presenter.DataStore.TreatmentRecords.Single(r => r.Name == "Rebuild");
            Assert.AreEqual("Full rebuild", added.Root.LongDescription);
            Assert.IsTrue(_portfolio.Template.TreatmentIdentities.Contains(added.Root));

            answer("OK", ("textEdit_Name", "Reconstruct"));
            presenter.EditTreatment(added);
            Assert.AreEqual("Reconstruct", added.Root.ShortDescription);

            // A name made of one space is refused as empty, and after the cancel the name is still
            // "Reconstruct".
            var errors = refuseAndCancel(("textEdit_Name", " "));
            presenter.EditTreatment(added);
            Assert.AreEqual(new[] { "Treatment Name - Can not be empty" }, errors);
            Assert.AreEqual("Reconstruct", added.Root.ShortDescription);

            presenter.RemoveTreatment(added);
            Assert.IsFalse(_portfolio.Template.TreatmentIdentities.Contains(added.Root));
            Assert.IsFalse(presenter.DataStore.TreatmentRecords.Contains(added));

            // Each pasted name becomes a variation in both the page's records and the template; a
            // superset check is used because other variations may already exist.
            presenter.PasteAddVariation(new List<string> { "Urban", "Rural" });
            CollectionAssert.IsSupersetOf(presenter.DataStore.VariationRecords.Select(v => v.Name), new[] { "Urban", "Rural" });
            CollectionAssert.IsSupersetOf(_portfolio.Template.UnitCostVariations.Select(v => v.UniqueName), new[] { "Urban", "Rural" });
        }

        [Test]
        public void ServicePageAddsEditsAndRemovesServiceCriteria()
        {
            var presenter = new ServicePagePresenter { SectionData = new ServicePageModel(_portfolio.Template) };

            answer("OK", ("textEdit_Name", "Comfort"));
            presenter.AddService();
            var added = presenter.DataStore.ServiceRecords.Single(r => r.Name == "Comfort");
            Assert.IsTrue(_portfolio.Template.ServiceIdentities.Contains(added.Root));

            answer("OK", ("textEdit_Name", "Ride"), ("memoEdit_Desc", "Ride quality"));
            presenter.EditService(added);
            Assert.AreEqual("Ride", added.Root.ShortDescription);
            Assert.AreEqual("Ride quality", added.Root.LongDescription);

            // "OSI" is refused as a reserved service name even though it is not empty.
            var errors = refuseAndCancel(("textEdit_Name", "OSI"));
            presenter.EditService(added);
            Assert.AreEqual(new[] { "Service Name - OSI is a reserved name." }, errors);

            presenter.RemoveService(added);
            Assert.IsFalse(_portfolio.Template.ServiceIdentities.Contains(added.Root));
        }

        [Test]
        public void TreatmentFilterPageAddsEditsAndRemovesFilters()
        {
            var presenter = new TreatmentFilterPagePresenter { SectionData = new TreatmentFilterPageModel(_portfolio.Template) };

            answer("OK", ("textEdit_Name", "Traffic"));
            presenter.AddType();
            var added = presenter.DataStore.TypeRecords.Single(r => r.Name == "Traffic");

            answer("OK", ("textEdit_Name", "Traffic Volume"));
            presenter.EditType(added);
            Assert.AreEqual("Traffic Volume", added.Root.ShortDescription);

            // Only the presence of some error is checked here, not its exact text.
            var errors = refuseAndCancel(("textEdit_Name", ""));
            presenter.EditType(added);
            CollectionAssert.IsNotEmpty(errors);
            Assert.AreEqual("Traffic Volume", added.Root.ShortDescription);

            presenter.RemoveType(added);
            Assert.IsFalse(_portfolio.Template.TypeIdentities.Contains(added.Root));
        }

        [Test]
        public void ServiceIndexPageAddsEditsAndRemovesComponentsMadeOfTickedServices()
        {
            var presenter = new OciPagePresenter { SectionData = new OciPageModel(_portfolio.Template) };
            // The action ticks the Condition service in the editor's model before OK, because the
            // service list is not a named text editor.
            answer("OK", form => ociModel(form).GetUncheckedRecords().Single(r => r.Name == "Condition").IsChecked = true, ("textEdit_Name", "Network"));
            Assert.IsTrue(presenter.AddOci());
            var added = presenter.DataStore.OciRecords.Single(r => r.Name == "Network");
            Assert.AreEqual(new[] { "Condition" }, added.Root.OciServiceRecords.Select(r => r.Identity.ShortDescription));

            // Ticking Safety on edit keeps the Condition service that is already ticked, so the
            // component ends with both.
            answer("OK", form => ociModel(form).GetUncheckedRecords().Single(r => r.Name == "Safety").IsChecked = true);
            Assert.IsTrue(presenter.EditOci(added));
            CollectionAssert.AreEquivalent(new[] { "Condition", "Safety" }, added.Root.OciServiceRecords.Select(r => r.Identity.ShortDescription));

            var errors = refuseAndCancel(("textEdit_Name", ""));
            // EditOci returns true after OK and false when the dialog is cancelled.
            Assert.IsFalse(presenter.EditOci(added));
            StringAssert.EndsWith("Can not be empty", errors.Single());

            presenter.RemoveOci(added);
            Assert.IsFalse(_portfolio.Template.OciComponents.Contains(added.Root));
        }

        private static Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage.OciEditor.OciEditorModel ociModel(Form form)
        {
            // The editor model is the SectionData of the single OciEditor control inside the open
            // dialog.
            return (Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage.OciEditor.OciEditorModel)
                all(form).OfType<Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage.OciEditor.OciEditor>().Single().SectionData;
        }

        [Test]
        public void EnvironmentalParameterPageAddsEditsAndRemovesParameters()
        {
            var presenter = new ParameterPagePresenter { SectionData = new ParameterPageModel(_portfolio.Template) };

            answer("OK", ("textEdit_Name", "Rainfall"), ("textEdit_Group", "Climate"), ("textEdit_Unit", "mm"));
            presenter.AddParameter();
            // Single requires the page to list only the added parameter, and the empty check after
            // removal expects the same.
            var added = presenter.DataStore.ParameterRecords.Single();
            Assert.AreEqual(new[] { "Rainfall", "Climate", "mm" }, new[] { added.Root.ShortDescription, added.Root.Group, added.Root.Unit });

            answer("OK", ("textEdit_Unit", "cm"));
            presenter.EditParameter(added);
            Assert.AreEqual("cm", added.Root.Unit);

            // Emptying Group is refused, and the group keeps its earlier value, Climate.
            var errors = refuseAndCancel(("textEdit_Group", ""));
            presenter.EditParameter(added);
            Assert.AreEqual(new[] { "Group - Can not be empty" }, errors);
            Assert.AreEqual("Climate", added.Root.Group);

            presenter.RemoveParameter(added);
            CollectionAssert.IsEmpty(_portfolio.Template.ParameterIdentities);
        }
    
        [Test]
        public void DegradationProfilePageExportsAllProfilesAndRemovesOne()
        {
            var presenter = new DegradationProfilePagePresenter { SectionData = new DegradationProfilePageModel(_portfolio.Template) };
            var profiles = presenter.DataStore.DegradationProfileRecords.ToList();
            CollectionAssert.IsNotEmpty(profiles);

            // Export all: the rows the page's task builds, written as the save dialog's helper writes them.
            var data = new ExportDegProfileData(presenter.DataStore.DegradationProfileRecords);
            // DoWork builds the export rows on the calling thread, so task.Result is ready on the
            // next line.
            var task = new ExportDegProfileTask(data);
            task.DoWork();
            // The CSV goes to a temporary file that is deleted once its lines are read.
            var path = System.IO.Path.GetTempFileName();
            new ExportToCsvHelper().ExportToCsv(data.Columns, task.Result, path);
            var lines = System.IO.File.ReadAllLines(path);
            System.IO.File.Delete(path);
            // The expected count is one line more than all profiles' percentage records together;
            // for example, profiles with 5 and 6 percentages give 12 lines.
            Assert.AreEqual(1 + profiles.Sum(r => r.PercentageRecords.Count()), lines.Length);
            // Each profile's name must begin at least one line, followed by a comma, so the name
            // is the first column.
            Assert.IsTrue(profiles.All(p => lines.Any(l => l.StartsWith(p.Name + ","))));

            var removed = profiles.Last();
            presenter.RemoveDegradationProfile(removed);
            Assert.AreEqual(profiles.Count - 1, presenter.DataStore.DegradationProfileRecords.Count());
            Assert.IsFalse(_portfolio.Template.DegradationProfiles.Contains(removed.Root));
        }
    
        /// <summary>
        /// The named controls of a page laid out at 1000 x 700 stand within the page and apart from
        /// each other (the panes of its layout groups side by side, none over another).
        /// </summary>
        internal static void assertPanesApart(Control page, params string[] names)
        {
            // A fixed 1000 x 700 size makes the layout independent of default control sizes.
            page.Bounds = new System.Drawing.Rectangle(0, 0, 1000, 700);
            page.PerformLayout();
            var bounds = names.Select(n =>
            {
                var c = all(page).Single(x => x.Name == n);
                var at = c.Bounds;
                // Adding each ancestor's location up to the page converts the control's bounds
                // into page coordinates, so the control must lie inside the page.
                for (var p = c.Parent; p != page; p = p.Parent) at.Offset(p.Location);
                return at;
            }).ToList();
            for (int i = 0; i < names.Length; i++)
            {
                // A control must lie within the page and have a non-zero size, so a collapsed
                // control fails.
                Assert.IsTrue(page.ClientRectangle.Contains(bounds[i]) && !bounds[i].IsEmpty, names[i] + " " + bounds[i]);
                // Each pair is checked once, since j starts after i, and the message names the two
                // controls that overlap.
                for (int j = i + 1; j < names.Length; j++) Assert.IsFalse(bounds[i].IntersectsWith(bounds[j]), names[i] + " over " + names[j]);
            }
        }

        [Test]
        public void DegradationProfileAndServiceIndexPagesShowTheirPanesSideBySide()
        {
            assertPanesApart(new DegradationProfilePage(), "DegradationProfileGridControl", "DegradationProfilePercentageGridControl", "degradationProfileControl1",
                "simpleButtonExportAll", "simpleButtonAdd", "simpleButtonEdit", "simpleButtonDuplicate", "simpleButtonRemove");
            assertPanesApart(new OciPage(), "gridControl_OCI", "gridControl_Services", "navigatorPanel1", "simpleButton_Add", "simpleButton_Edit", "simpleButton_Remove");
        }

        [Test]
        public void AdvancedSetupRiskRatingsAreAddedEditedAndRemovedOnTheirControl()
        {
            var model = new AdvancedSetupModel(_portfolio.Template).CreateRiskRatingDs();
            using (var form = new Form())
            {
                var control = new RiskRatingControl { Dock = DockStyle.Fill };
                form.Controls.Add(control);
                // The form is shown so that the control's buttons and grid handle clicks and focus
                // as they do on screen.
                form.Show();
                control.LoadData(model);

                var before = model.RiskRatingRecords.Count;
                // The Add button adds a record to the model and a risk rating to the template at
                // the same time.
                all(control).OfType<Button>().First(b => b.Text == "Add").PerformClick();
                Assert.AreEqual(before + 1, model.RiskRatingRecords.Count);
                var added = model.RiskRatingRecords.Last();
                Assert.IsTrue(_portfolio.Template.RiskRatings.Contains(added.Root));

                added.RatingLabel = "High";
                added.Min = 10;
                added.Max = 25;
                // Setting the record's properties writes them straight through to the template's
                // risk rating.
                Assert.AreEqual(new object[] { "High", 10, 25 }, new object[] { added.Root.RatingLabel, added.Root.Min, added.Root.Max });
                Assert.AreEqual("", added["RatingLabel"]);

                added.RatingLabel = "";
                Assert.AreEqual("The label cannot be empty", added["RatingLabel"]);
                // A Max of 5 is below the Min of 10, so Max reports an error.
                added.Max = 5;
                Assert.AreEqual("Max cannot be lower than Min.", added["Max"]);

                // The focused row is removed.
                var grid = all(control).OfType<DevExpress.XtraGrid.GridControl>().Single();
                // Focusing the first visible cell of the last row, which is the added record,
                // makes Remove act on that record.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                all(control).OfType<Button>().First(b => b.Text == "Remove").PerformClick();
                Assert.AreEqual(before, model.RiskRatingRecords.Count);
                Assert.IsFalse(_portfolio.Template.RiskRatings.Contains(added.Root));
            }
        }
    }
}
