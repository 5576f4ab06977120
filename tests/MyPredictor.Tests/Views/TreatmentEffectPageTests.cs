using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Treatment Effect page's advanced settings of a treatment, as its dialog loads and saves them.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class TreatmentEffectPageTests
    {
        [Test]
        public void AdvancedSettings_PostTreatmentLevelIsStoredOnTheTreatment_UnchangedRemovesIt()
        {
            var portfolio = new EnginePortfolio(1000);
            var model = portfolio.Simulation.Model;
            var treatment = new TreatmentEffectPageDS(model).Treatments.Single(t => t.Name == "Reseal");
            // Each opening of the dialog gets a new view over a new data store, as the helper shows it once.
            TreatmentAdvacedSettings dialog = null;
            IPostTreatmentEffectRecord open()
            {
                var workItem = new WorkItem();
                dialog = workItem.SmartParts.AddNew<TreatmentAdvacedSettings>();
                dialog.LoadData(new PostTreatmentEffectDS(model, treatment));
                return workItem.Items.Select(i => i.Value).OfType<PostTreatmenteffectsPresenter>().Single().DataStore.TreatmentFilters.Single();
            }

            open().PostScore = 1;
            dialog.SaveData();

            var treatmentModel = model.TreatmentSettings.Single(t => t.Identity == portfolio.Reseal);
            var effect = treatmentModel.PostEffects.Single();
            Assert.That(effect.TypeRecord, Is.EqualTo(portfolio.Surface));
            Assert.That(effect.PostScore, Is.EqualTo(1));

            open().PostScore = PostTreatmentEffectRecord.UnChangedScore;
            dialog.SaveData();

            Assert.That(treatmentModel.PostEffects, Is.Empty);
            Assert.That(treatmentModel.LifeCycleVariation, Is.Null);
        }
    

        /// <summary>
        /// Effects imported from a small CSV (as the wizard's source step reads it: a table of text
        /// columns), mapped by the mapping step's auto map: a row naming no treatment is reported
        /// and nothing is applied; without it the post level reaches the treatment.
        /// </summary>
        [Test]
        public void ImportEffects_BadRowReportedAndNothingApplied_ValidRowsApplied()
        {
            var portfolio = new EnginePortfolio(1000);
            var model = portfolio.Simulation.Model;
            var treatmentModel = model.TreatmentSettings.Single(t => t.Identity == portfolio.Reseal);

            TreatmentEffectMappingModel import(params string[][] rows)
            {
                var ds = new DataSet();
                var table = ds.Tables.Add("effects");
                table.Columns.Add("treatment");
                table.Columns.Add("Surface");
                foreach (var row in rows) table.Rows.Add(row);
                var mapping = new TreatmentEffectMappingModel(new TreatmentEffectImportWizardModel(ds, new TreatmentEffectPageDS(model).Treatments));
                var presenter = new TreatmentEffectMappingPresenter { SectionData = mapping };
                presenter.AutoMap(mapping.GetColumnNames());
                return mapping;
            }

            var invalid = new List<InvalidRecord>();
            var withBadRow = import(new[] { "Reseal", "L2" }, new[] { "Resurface", "L1" });
            Assert.That(withBadRow.ValidateMapping(ref invalid), Is.False);
            Assert.That(invalid.Single().InvalidInput, Is.EqualTo("Resurface"));
            Assert.That(withBadRow.UpdateTreatment(), Is.False);
            Assert.That(treatmentModel.PostEffects, Is.Empty);

            invalid.Clear();
            var valid = import(new[] { "Reseal", "L2" });
            Assert.That(valid.ValidateMapping(ref invalid), Is.True);
            Assert.That(valid.UpdateTreatment(), Is.True);
            Assert.That(treatmentModel.PostEffects.Single().PostScore, Is.EqualTo(1));
        }
    }
}
