using System.Linq;
using System.Threading;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects;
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
    }
}
