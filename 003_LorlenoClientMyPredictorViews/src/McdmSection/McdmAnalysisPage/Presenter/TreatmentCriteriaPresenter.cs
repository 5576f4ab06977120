/*
 * Step-three presenter for criteria weightings. It edits weightings one record at a time through
 * its view model, or copies one treatment's weightings to every treatment in the shared MCDM
 * model. PerformAnalysis runs the simulation analysis only when step one has marked the state as
 * new. In that case it loads the simulation, sets its analysis years from the model, runs the task
 * in the calling thread and applies the result to the model. It returns false only when the task
 * produces no result.
 */
using System;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Common;
using Lorleno.Common.Data.DataAccess;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public class TreatmentCriteriaPresenter : BasePresenter<ITreatmentCriteria>
    {
        private IWizardState _state;
        private IMcdmModel _model;
        public ViewModel.TreatmentCriteriaViewModel TreatmentCriteriaViewModel { get; private set; }

        public TreatmentCriteriaPresenter(WorkItem workItem, MainContainer container, IWizardState state) : base(workItem, container)
        {
            _state = state;
            // The model is read once here. Later changes to _state.Model are not seen by this
            // presenter.
            _model = _state.Model;
            TreatmentCriteriaViewModel = new ViewModel.TreatmentCriteriaViewModel(_state.Model);
        }

        public void SetWeightValue(Guid recordOid, int value)
        {
            // The Oid must exist among the view model's records, otherwise First throws.
            var target = TreatmentCriteriaViewModel.TreatmentCriterias.Where(o => o.Oid == recordOid).First();
            target.Weighting = value;
        }

        public bool PerformAnalysis()
        {
            // The state is not new unless a simulation was just chosen, so no analysis runs and
            // the call counts as successful.
            if (!_state.IsNew)
            {
                return true;
            }

            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                var simulation = processor.Load<ISimulation>(string.Format("Oid = '{0}'", _model.SimulationOid)).First();
                // The model's AnalysisYear replaces the strategy's year count on the loaded
                // simulation before it is analysed.
                simulation.Strategy.NumAnalysisYears = _model.AnalysisYear;

                var task = new RunAnalysisTask(simulation);
                // DoWork runs to completion before Result is read.
                task.DoWork();
                var result = task.Result;

                if (result == null)
                {
                    // A null result means the analysis produced nothing, and the model is left
                    // unchanged.
                    return false;
                }

                var helper = new Toolkit.McdmDataHelper();
                helper.ApplyResult(simulation, result, _model);
            }

            return true;
        }

        public void FillDownWithTreatment(Guid mcdmTreatmentOid)
        {
            // An unknown treatment Oid makes the method return without changing anything.
            var treatment = _model.Treatments.Where(o => o.Oid == mcdmTreatmentOid).FirstOrDefault();

            if(treatment == null)
            {
                return;
            }

            // Weightings are keyed by criteria Oid. Two criteria with the same Oid on the source
            // treatment make ToDictionary throw.
            var dict = treatment.TreatmentCriterias.ToDictionary(o => o.Criteria.Oid, o => o);
            foreach (var t in _model.Treatments)
            {
                foreach (var item in t.TreatmentCriterias)
                {
                    // Every treatment, including the source, takes the source's weighting for the
                    // same criterion. For example, if the source has A=3 and B=5, all A weightings
                    // become 3 and all B weightings become 5. A criterion missing from the source
                    // throws a KeyNotFoundException.
                    item.Weighting = dict[item.Criteria.Oid].Weighting;
                }
            }
        }
    }
}
