/*
 * Keeps a grid of backlog allocation rows in step with a template. The constructor copies the
 * template's OCI components and backlog allocations into local binding lists. It subscribes to the
 * template's two collection-changed events and to each component's PropertyChanged, then builds
 * the rows. Every add, remove or description edit funnels into ReloadRecord, which rebuilds
 * BacklogAllocationRecords from the local lists and then has AssignAllocationItem fill each row's
 * per-score percentages. UpdateThreshold writes the threshold back to the template and pushes it
 * into the existing rows without rebuilding them.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage;
using Lorleno.Common.Toolkit.Validation;

#endregion Using

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage
{
    public class BacklogAllocationPageModel : BaseBusinessObject
    {
        private readonly ITemplate _template;

        /// <summary>
        /// Snapshot of the template's backlog threshold taken in the constructor; UpdateThreshold
        /// writes to the template and the rows but does not change this property.
        /// </summary>
        public int Threshold { set; get; }

        public ITemplate Root { get { return _template; } }

        /// <summary>
        /// Rows shown in the grid; cleared and refilled on every ReloadRecord, so references to
        /// individual rows do not survive a rebuild.
        /// </summary>
        private readonly BindingList<ScoreVariationGridRecord> _backlogServiceScoreRecords;

        /// <summary>
        /// Local copies of the template's collections, kept in step by the collection-changed
        /// handlers; ReloadRecord reads these lists, not the template's collections.
        /// </summary>
        private readonly BindingList<IOciComponent> _ociComponents;
        private readonly BindingList<IBacklogAllocation> _backlogAllocations;
        public const string OCIName = "OSI (Service Index)";
        [LorlenoObjectCollectionValidator]
        public BindingList<ScoreVariationGridRecord> BacklogAllocationRecords { get { return _backlogServiceScoreRecords; } }

        public BacklogAllocationPageModel(ITemplate template)
        {
            _template = template;
            Threshold = _template.BacklogThreshold;
            _ociComponents = new BindingList<IOciComponent>();
            _backlogAllocations = new BindingList<IBacklogAllocation>();
            _backlogServiceScoreRecords = new BindingList<ScoreVariationGridRecord>();

            // A null collection on the template leaves the matching local list empty; either list
            // being empty gives a grid with no rows.
            if (_template.OciComponents != null)
            {
                foreach (var ociComponent in _template.OciComponents)
                {
                    _ociComponents.Add(ociComponent);
                }
            }

            if (_template.BacklogAllocations != null)
            {
                foreach (var backlogAllocation in _template.BacklogAllocations)
                {
                    _backlogAllocations.Add(backlogAllocation);
                }
            }

            _template.BacklogAllocationsCollectionChanged += backlogCollectionChanged;
            _template.OciComponentCollectionChanged += ociCollectionChanged;

            // Hooked only for components present now; components added later are hooked in
            // ociCollectionChanged, and removed ones are unhooked there.
            foreach (var ociComponent in _ociComponents)
            {
                ociComponent.PropertyChanged += ociComponentPropertyChanged;
            }
            ReloadRecord();
        }

        /// <summary>
        /// Only the two description properties matter because ReloadRecord copies them into each
        /// row's Name and Description; other property changes are ignored and trigger no rebuild.
        /// </summary>
        private void ociComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ShortDescription" || e.PropertyName == "LongDescription")
            {
                var comparisonOci = sender as IOciComponent;
                if (comparisonOci == null)
                    return;

                // Matches by Oid in the local list and copies the descriptions onto that entry
                // before rebuilding; a sender not in the list is ignored.
                var matchingOci = _ociComponents.FirstOrDefault(c => c.Oid == comparisonOci.Oid);
                if (matchingOci == null)
                    return;

                matchingOci.ShortDescription = comparisonOci.ShortDescription;
                matchingOci.LongDescription = comparisonOci.LongDescription;
                ReloadRecord();
            }
        }

        private void backlogCollectionChanged(object sender, CollectionChangedEventArgs<IBacklogAllocation> e)
        {
            // Events without an item are dropped with no rebuild; an ActionType other than Add or
            // Remove changes no list but still rebuilds.
            var comparisonOci = e.Item;
            if (comparisonOci == null)
                return;
            
            switch (e.ActionType)
            {
                case ActionType.Add:
                    // The Contains checks keep the local list free of duplicates when the same add
                    // or remove is raised twice.
                    if (!_backlogAllocations.Contains(comparisonOci))
                    {
                        _backlogAllocations.Add(comparisonOci);
                    }
                    break;
                case ActionType.Remove:
                    if (_backlogAllocations.Contains(comparisonOci))
                        _backlogAllocations.Remove(comparisonOci);
                    break;
            }
            ReloadRecord();
        }

        private void ociCollectionChanged(object sender,CollectionChangedEventArgs<IOciComponent> e)
        {
            var comparisonOci = e.Item;
            if (comparisonOci == null)
                return;

            switch (e.ActionType)
            {
                case ActionType.Add:
                    if (!_ociComponents.Contains(comparisonOci))
                    {
                        _ociComponents.Add(comparisonOci);
                        comparisonOci.PropertyChanged += ociComponentPropertyChanged;
                    }
                    break;
                case ActionType.Remove:
                    if (_ociComponents.Contains(comparisonOci))
                    {
                        _ociComponents.Remove(comparisonOci);
                        // Unhooking stops a removed component's description edits from rebuilding
                        // the grid.
                        comparisonOci.PropertyChanged -= ociComponentPropertyChanged;
                    }
                    break;
            }

            ReloadRecord();

        }

        /// <summary>
        /// Only allocations whose OciComponentOid equals some component's Oid as a string get a
        /// row; an allocation with no matching component is skipped without error.
        /// </summary>
        private void ReloadRecord()
        {
            if (_backlogAllocations == null)
                return;
            
            _backlogServiceScoreRecords.Clear();
            foreach (var backlogAllocation in _backlogAllocations)
            {
                var record = new BacklogAllocationRecord(backlogAllocation.OciComponentOid, backlogAllocation, _template.BacklogThreshold);
                var comparisonOci = _ociComponents.FirstOrDefault(oci => oci.Oid.ToString() == backlogAllocation.OciComponentOid);
                if (comparisonOci != null)
                {
                    record.Name = comparisonOci.ShortDescription;
                    record.Description = comparisonOci.LongDescription;
                    var variationRecord = new ScoreVariationGridRecord(record);
                    // Skips the allocation when an existing row's ServiceIndexOid already equals
                    // its OciComponentOid, so the first allocation met for that value keeps the
                    // row.
                    if (_backlogServiceScoreRecords != null && !_backlogServiceScoreRecords.Any(b => b.BacklogAllocationRecord != null && b.BacklogAllocationRecord.ServiceIndexOid == backlogAllocation.OciComponentOid))
                    {
                        _backlogServiceScoreRecords.Add(variationRecord);
                    }
                }
            }

            // Fills the per-score values on the freshly built rows; it must run after the loop
            // because it walks BacklogAllocationRecords.
            AssignAllocationItem();

        }

        /// <summary>
        /// Scores 0 to 5 go to Score0Variation through Score5Variation and score 6 to
        /// ScoreEOLVariation, each as the allocation times 100; for example, an allocation of 0.25
        /// for score 3 sets Score3Variation to 25. A missing score, or a null or empty item list,
        /// leaves the row's value unchanged, and when several items share a score the first one
        /// wins.
        /// </summary>
        public void AssignAllocationItem()
        {
            foreach (var item in BacklogAllocationRecords)
            {
                IEnumerable<IBacklogAllocationItem> allocationItems = item.BacklogAllocationRecord.Root.BacklogAllocationListItems;
                if (allocationItems != null && allocationItems.Any())
                {
                    var allocationItem = allocationItems.FirstOrDefault(s => s.Score == 0);
                    if (allocationItem != null)
                        item.Score0Variation = allocationItem.Allocation * 100;

                    allocationItem = allocationItems.FirstOrDefault(s => s.Score == 1);
                    if (allocationItem != null)
                        item.Score1Variation = allocationItem.Allocation * 100;

                    allocationItem = allocationItems.FirstOrDefault(s => s.Score == 2);
                    if (allocationItem != null)
                        item.Score2Variation = allocationItem.Allocation * 100;

                    allocationItem = allocationItems.FirstOrDefault(s => s.Score == 3);
                    if (allocationItem != null)
                        item.Score3Variation = allocationItem.Allocation * 100;

                    allocationItem = allocationItems.FirstOrDefault(s => s.Score == 4);
                    if (allocationItem != null)
                        item.Score4Variation = allocationItem.Allocation * 100;

                    allocationItem = allocationItems.FirstOrDefault(s => s.Score == 5);
                    if (allocationItem != null)
                        item.Score5Variation = allocationItem.Allocation * 100;

                    allocationItem = allocationItems.FirstOrDefault(s => s.Score == 6);
                    if (allocationItem != null)
                        item.ScoreEOLVariation = allocationItem.Allocation * 100;
                }
            }
        }

        /// <summary>
        /// Writes the new threshold to the template first, then updates each existing row and
        /// recalculates its variation; rows are not rebuilt, so names and matching stay as they
        /// were.
        /// </summary>
        public void UpdateThreshold(int threshold)
        {
            _template.BacklogThreshold = threshold;
            if (_backlogServiceScoreRecords == null)
                return;

            foreach (var record in _backlogServiceScoreRecords)
            {
                record.BacklogAllocationRecord.UpdateThreshold(threshold);
                record.UpdateVariation();
            }
        }
    }
}
