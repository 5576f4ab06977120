/*
 * Builds the life-cycle page state from a model. For each service setting, ordered by hierarchy,
 * it creates an editable life-cycle record, a selection filter named by the service's short
 * description, and one chart record per degradation condition plus one End of Life record.
 * Variance edits in the matrix flow through matrixRecord_PropertyChanged into SetVariance, which
 * updates the chart records of that series. ChartList is the bound chart source, while the private
 * record list keeps every chart record, so End of Life points can be hidden and shown again.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Client.MyPredictor.Views.Components.CreateSimulation;
using Lorleno.Client.MyPredictor.Views.ModelSection;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    public class LifeCyclePageModel : BaseBusinessObject
    {
        public const string ARGUMENT_END_OF_LIFE = "End of Life";

        public const string ARGUMENT_SCORE_0 = "State 0";

        private readonly IModel _model;

        private readonly List<ILifeCycleRecord> _lifeCycles;

        public IEnumerable<ISelectionFilter> SelectionFilters
        {
            get { return _selectionFilters; }
        }

        private readonly List<LifeCycleChartRecord> _lifeCycleChartRecords;

        private readonly List<ISelectionFilter> _selectionFilters;

        /// <summary>
        /// Wrappers around the template's degradation profiles, filled once in the constructor.
        /// </summary>
        private IList<IDegradationProfileRecord> _degradationProfiles;

        public IEnumerable<string> DegradationProfiles
        {
            // The projection is lazy, so each enumeration reads the current names.
            get { return _degradationProfiles.Select(d => d.Name); }
        }

        [LorlenoObjectCollectionValidator]
        public List<ILifeCycleRecord> LifeCycles
        {
            get { return _lifeCycles; }
        }

        public LifeCyclePageModel(IModel model)
        {
            _model = model;
            _lifeCycles = new List<ILifeCycleRecord>();
            _selectionFilters = new List<ISelectionFilter>();
            _lifeCycleChartRecords = new List<LifeCycleChartRecord>();

            _degradationProfiles = new List<IDegradationProfileRecord>();
            foreach (var degradation in model.ParentTemplate.DegradationProfiles)
            {
                _degradationProfiles.Add(new DegradationProfileRecord(degradation));
            }

            foreach (var service in _model.ServiceSettings.OrderBy(i => i.Identity.Hierarchy))
            {
                var lifecycle = new LifeCycleRecord(service);

                foreach (BaseLifeCycleVariationRecord variation in lifecycle.Variations)
                {
                    // Only LifeCycleVariationRecord instances are hooked; other variation types
                    // never reach SetVariance.
                    if (variation is LifeCycleVariationRecord)
                    {
                        variation.PropertyChanged += matrixRecord_PropertyChanged;
                    }
                }
                _lifeCycles.Add(lifecycle);

                _selectionFilters.Add(new SelectionFilter(service.Identity.ShortDescription));

                foreach (var condition in service.DegradationProfile.Conditions)
                {
                    // The argument is built from the condition's hierarchy, so hierarchy 2 gives
                    // "State 2"; the series name is the same short description used for the
                    // selection filter.
                    _lifeCycleChartRecords.Add(new LifeCycleChartRecord(service.Identity.ShortDescription, "State " + condition.Hierarchy, condition, service.UL));
                }

                _lifeCycleChartRecords.Add(new LifeCycleChartRecord(service.Identity.ShortDescription, ARGUMENT_END_OF_LIFE, service.DegradationProfile.EofCondition, service.UL));
            }

            // ToList copies the records, so removing a point from ChartList leaves it in
            // _lifeCycleChartRecords, where IsChartShowEoF can find it again.
            ChartList = new BindingList<LifeCycleChartRecord>(_lifeCycleChartRecords.ToList());
        }

        private void matrixRecord_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Variance":
                    LifeCycleVariationRecord variationRecord = sender as LifeCycleVariationRecord;
                    if (variationRecord != null)
                    {
                        // Chart series are matched by string equality against the variation's
                        // ServiceName.
                        this.SetVariance(variationRecord.ServiceName, variationRecord.DoubleVariance);
                    }
                    break;
            }
        }

        public BindingList<BaseLifeCycleVariationRecord> CreateEmptyVariationRecordList()
        {
            return new BindingList<BaseLifeCycleVariationRecord>();
        }

        public BindingList<LifeCycleChartRecord> ChartList { get; private set; }

        public void SetAllVariance(double variance)
        {
            // This walks the full record list, so hidden End of Life points also receive the
            // variance.
            foreach (LifeCycleChartRecord record in _lifeCycleChartRecords)
            {
                record.SetVariation(variance);
            }
        }
        public void SetVariance(string treatmentName, double variance)
        {
            foreach (LifeCycleChartRecord record in _lifeCycleChartRecords)
            {
                if (record.Series == treatmentName)
                {
                    record.SetVariation(variance);
                }
            }
        }

        /// <summary>
        /// Add and Remove are guarded by Contains, so repeating a call with the same flag changes
        /// nothing; an End of Life point that is shown again is appended at the end of ChartList.
        /// </summary>
        public void IsChartShowEoF(bool isShowEof)
        {
            foreach (LifeCycleChartRecord record in _lifeCycleChartRecords)
            {
                if (record.Argument == ARGUMENT_END_OF_LIFE)
                {
                    if (isShowEof && !ChartList.Contains(record))
                    {
                        ChartList.Add(record); 
                    }
                    else if (!isShowEof && ChartList.Contains(record))
                    {
                        ChartList.Remove(record);
                    }
                }
            }
        }

        public void UpdateChartRecord(LifeCycleRecord record)
        {
            // A profile of any other type, or null, returns without changes.
            var profile = record.AssociatedDegradationProfile as DegradationProfile;

            if (profile == null)
            {
                return;
            }

            foreach (var condition in profile.Conditions.OrderBy(p => p.Hierarchy))
            {
                // The search runs over ChartList, not the full list, matching by series name and
                // hierarchy; the first condition without a matching point ends the whole update,
                // including the End of Life step.
                var chartRecord = ChartList.FirstOrDefault(s => s.Series == record.Name && s.Hierarchy == condition.Hierarchy);
                if (chartRecord == null)
                {
                    return;
                }

                chartRecord.Condition = condition;
            }

            // While End of Life points are hidden, no match is found here and the method returns.
            var eolCondition = profile.EofCondition;
            var eolRecord = ChartList.FirstOrDefault(s => s.Series == record.Name && s.Hierarchy == eolCondition.Hierarchy);
            if (eolRecord == null)
            {
                return;
            }

            eolRecord.Condition = eolCondition;
        }

        public void UpdateSituationAndEffectRange(LifeCycleRecord record)
        {
            var profile = record.AssociatedDegradationProfile as DegradationProfile;

            if (profile == null)
            {
                return;
            }

            // Each treatment setting of the service's parent model is passed this service's
            // identity and the new profile through UpdateTriggerRange.
            foreach (var treatmentModel in record.RootServiceModel.Parent.TreatmentSettings)
            {
                treatmentModel.UpdateTriggerRange(record.RootServiceModel.Identity, profile);
            }
        }
    }
}
