/*
 * Holds the page's state for one template: one DegradationProfileRecord per profile, plus chart
 * rows and selection filters built from each profile's conditions. The constructor builds all
 * three from the template's profiles. After that, the presenter keeps them in step. It calls
 * CreateDegradationProfileRecord or RemoveDegradationProfileRecord for the records, and
 * AddChartInfo or RemoveChartInfo for the chart side, because neither half updates the other.
 * Chart changes replace ChartList with a new BindingList copied from the private chart list, while
 * IsChartShowEoF edits the current ChartList in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using static Lorleno.Client.BusinessEntity.Predictor.Template.DegradationProfile;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Component.UIControls.DegradationProfileTab.Records;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage
{
    public class DegradationProfilePageModel : BaseBusinessObject
    {
        private readonly ITemplate _template;
        private readonly IList<DegradationProfileRecord> _degradationProfileRecords;
        /// <summary>
        /// Master list of chart rows. ChartList is only a copy, so rows hidden by IsChartShowEoF
        /// stay here and can be shown again.
        /// </summary>
        private readonly List<DegradationProfileChartRecord> _degradationProfileChartRecords;
        private readonly List<ISelectionFilter> _selectionFilters;
        /// <summary>
        /// Label for each profile's end-of-life chart row. IsChartShowEoF also uses it to recognise
        /// those rows by ConditionScore.
        /// </summary>
        public const string SCOREEOL = "End of Life";

        [LorlenoObjectCollectionValidator]
        public IEnumerable<DegradationProfileRecord> DegradationProfileRecords
        {
            get { return _degradationProfileRecords; }
        }

        public DegradationProfilePageModel(ITemplate template)
        {
            _template = template;
            _degradationProfileRecords = new List<DegradationProfileRecord>();
            _degradationProfileChartRecords = new List<DegradationProfileChartRecord>();
            _selectionFilters = new List<ISelectionFilter>();

            // create degradation profile record
            foreach (var degp in _template.DegradationProfiles)
            {
                // A profile named A with conditions of Hierarchy 1 to 3 yields one record, one
                // filter named A, and chart rows State 1, State 2, State 3 and End of Life, all in
                // series A.
                _degradationProfileRecords.Add(new DegradationProfileRecord(degp));
                _selectionFilters.Add(new SelectionFilter(degp.ShortDescription));
                foreach (var condition in degp.Conditions)
                {
                    Condition cnd = condition as Condition;
                    _degradationProfileChartRecords.Add(new DegradationProfileChartRecord(
                        degp.ShortDescription,
                        "State " + condition.Hierarchy,
                        cnd));
                }
                // The end-of-life condition sits outside Conditions, so it is added separately and
                // is always the last row of the profile's series.
                Condition eofCondition = degp.EofCondition as Condition;
                _degradationProfileChartRecords.Add(new DegradationProfileChartRecord(
                        degp.ShortDescription,
                        SCOREEOL,
                        eofCondition));
            }
            ChartList= new BindingList<DegradationProfileChartRecord>(_degradationProfileChartRecords.ToList());
        }

        public BindingList<DegradationProfileChartRecord> ChartList { get; private set; }

        public IEnumerable<ISelectionFilter> SelectionFilters
        {
            get { return _selectionFilters; }
        }

        /// <summary>
        /// Adds the filter and chart rows for one profile just as the constructor does, appended
        /// after existing profiles. It does not touch the record list.
        /// </summary>
        public void AddChartInfo(IDegradationProfile profile)
        {
            _selectionFilters.Add(new SelectionFilter(profile.ShortDescription));
            foreach (var condition in profile.Conditions)
            {
                Condition cnd = condition as Condition;
                _degradationProfileChartRecords.Add(new DegradationProfileChartRecord(
                    profile.ShortDescription,
                    "State " + condition.Hierarchy,
                    cnd));
            }
            Condition eofCondition = profile.EofCondition as Condition;
            _degradationProfileChartRecords.Add(new DegradationProfileChartRecord(
                profile.ShortDescription,
                SCOREEOL,
                eofCondition));

            // ChartList is replaced, not added to, so anything holding the previous instance does
            // not see the new rows. End-of-life rows hidden earlier reappear, because the copy
            // includes them all.
            ChartList = new BindingList<DegradationProfileChartRecord>(_degradationProfileChartRecords.ToList());
        }

        public DegradationProfileRecord CreateDegradationProfileRecord()
        {
            // Adds a new profile to the template itself and wraps it; the caller fills it in
            // afterwards, for example with ApplyChanges.
            var res = new DegradationProfileRecord(_template.AddDegradationProfile());
            _degradationProfileRecords.Add(res);
            return res;
        }

        public void RemoveDegradationProfileRecord(DegradationProfileRecord record)
        {
            try
            {
                // An ArgumentOutOfRangeException from the template is ignored, so the record is
                // still removed from the list below.
                _template.RemoveDegradationProfile(record.Root);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            _degradationProfileRecords.Remove(record);
        }

        /// <summary>
        /// The rename comes after DeepDuplicate so the copy does not overwrite the new name. Chart
        /// rows are not added here.
        /// </summary>
        public DegradationProfileRecord DuplicateDegradationProfileRecord(
            IDegradationProfile source,
            string newName)
        {
            var res = CreateDegradationProfileRecord();

            res.Root.DeepDuplicate(source);
            res.Root.ShortDescription = newName;

            return res;
        }

        /// <summary>
        /// True adds each End of Life row not yet present, at the end of the list; false removes
        /// each one that is present. Rows are matched by reference.
        /// </summary>
        public void IsChartShowEoF(bool isShowEof)
        {
            foreach (var chartRecord in _degradationProfileChartRecords)
            {
                if (chartRecord.ConditionScore == SCOREEOL)
                {
                    if (isShowEof)
                    {
                        if (!ChartList.Contains(chartRecord))
                        {
                            ChartList.Add(chartRecord);
                        }
                    }
                    else if (!isShowEof)
                    {
                        if (ChartList.Contains(chartRecord))
                        {
                            ChartList.Remove(chartRecord);
                        }
                    }
                }
            }
        }

        public ITemplate Root { get { return _template; } }

        internal void RemoveChartInfo(IDegradationProfile degradationProfile)
        {
            // Matches by name, so every filter and chart row named after the profile's current
            // ShortDescription is dropped. It has to run before the profile is renamed.
            _selectionFilters.RemoveAll(s => s.Name == degradationProfile.ShortDescription);
            _degradationProfileChartRecords.RemoveAll(d => d.Series == degradationProfile.ShortDescription);
            ChartList = new BindingList<DegradationProfileChartRecord>(_degradationProfileChartRecords.ToList());
        }
    }
}
