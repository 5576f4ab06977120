/*
 * Edits likelihood-of-failure (LoF) settings for a template: seven scale records, one per state
 * from 0 to 6, plus a bindable list of service index choices built from the template's OCI
 * components. The constructor creates both lists and subscribes to the template's component
 * collection and to each component's property changes, so the choice list follows components being
 * added, removed or renamed. Edits made in the records reach the template's risk settings only
 * when UpdateLoF is called. OciCollectionChangedViewUpdate tells the view to refresh after a
 * rename, or after a removal that reset the selected index.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.LoFSetup
{
    public class LoFSetupModel : BaseBusinessObject, ILoFSetupModel
    {
        private readonly ITemplate _template;

        /// <summary>
        /// Without risk settings, the getter falls back to the component whose ShortDescription is
        /// "OSI" (null if there is none), and the setter does nothing.
        /// </summary>
        public IOciComponent SelectedLoFIndex
        {
            get
            {
                return _riskSettings == null ? _template.OciComponents.FirstOrDefault(r => r.ShortDescription == "OSI")
                    : _riskSettings.LofIndex;
            }
            set
            {
                if (_riskSettings != null)
                {
                    _riskSettings.LofIndex = value;
                }
            }
        }

        public event EventHandler OciCollectionChangedViewUpdate;
        public ServiceIndexRecords ServiceIndexRecords { get; private set; }

        [LorlenoObjectCollectionValidator]
        public BindingList<LoFSetupRecord> LoFScaleRecords { get; private set; }

        private IRiskSettings _riskSettings
        {
            get { return _template.RiskSettings; }
        }

        public LoFSetupModel(ITemplate template)
        {
            _template = template;
            LoFScaleRecords = new BindingList<LoFSetupRecord>();
            ServiceIndexRecords = new ServiceIndexRecords();

            // Builds seven records, for states 0 through 6. UpdateLoF's array index relies on
            // these states.
            for (var i = 0; i <= 6; i++)
            {
                LoFScaleRecords.Add(new LoFSetupRecord(template, i));
            }
            foreach (var component in template.OciComponents)
            {
                ServiceIndexRecords.Add(new ServiceIndexItem(component));
            }
            template.OciComponentCollectionChanged += ociCollectionChanged;

            foreach (var itemRecBase in ServiceIndexRecords)
            {
                itemRecBase.OciComponent.PropertyChanged += ociComponentPropertyChanged;
            }
        }

        /// <summary>
        /// Ordering by State makes array index equal state, so the record for state 3 lands at
        /// index 3. A record with no LoF is stored as null, which LoFSetupRecord treats as an empty
        /// entry.
        /// </summary>
        public void UpdateLoF()
        {
            if (_riskSettings == null)
            {
                return;
            }

            var values =
                LoFScaleRecords.OrderBy(r => r.State).Select(r =>
                {
                    if (r.LoF == null)
                    {
                        return null;
                    }
                    return r.LoF.ToString();
                }).ToArray();
            _riskSettings.LofValues = values;
        }

        private void ociCollectionChanged(object sender, CollectionChangedEventArgs<IOciComponent> e)
        {
            var item = e.Item;
            if (item == null)
            {
                return;
            }
            switch (e.ActionType)
            {
                case ActionType.Add:
                    // Checks for an existing entry first so that a repeated Add event does not
                    // subscribe the handler twice.
                    if (!ServiceIndexRecords.ContainItem(item))
                    {
                        item.PropertyChanged += ociComponentPropertyChanged;
                        ServiceIndexRecords.AddItem(item);
                    }
                    break;
                case ActionType.Remove:
                    if (ServiceIndexRecords.ContainItem(item))
                    {
                        item.PropertyChanged -= ociComponentPropertyChanged;
                        ServiceIndexRecords.RemoveItem(item);
                        // If the removed component was the selected LoF index, the selection is
                        // reset to the "OSI" entry, matched by display name, and the view is told
                        // to refresh.
                        if (SelectedLoFIndex.Oid == item.Oid)
                        {
                            _riskSettings.LofIndex = ServiceIndexRecords.DefaultOSIRecord().OciComponent;
                            if (OciCollectionChangedViewUpdate != null)
                            {
                                OciCollectionChangedViewUpdate(sender, e);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Only ShortDescription is handled, because it is what each entry copies into its
        /// DisplayName. UpdateItem adds the component if it has no entry yet.
        /// </summary>
        private void ociComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ShortDescription")
            {
                var ociComponent = sender as IOciComponent;
                if (ociComponent == null)
                {
                    return;
                }
                ServiceIndexRecords.UpdateItem(ociComponent);
                if (OciCollectionChangedViewUpdate != null)
                {
                    OciCollectionChangedViewUpdate(sender, e);
                }
            }
        }
    }
}
