/*
 * Builds the state behind a data scaling page from one IData instance. The constructor clears its
 * Lorleno data, wraps each service setting and each type setting in a ServiceBindingGridRecord,
 * and prepares two EditScaleDS objects from the mappings named "Unit Cost Variation" and "Life
 * Cycle Variation". The scaling method is read and written straight through to IData, so the page
 * model keeps no copy of it. GetNotScaledList asks IData for a capped number of unscaled assets
 * and turns them into flat NotScaledRecord rows.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.MyPredictor.Component.ServiceBindingGrid;
using Lorleno.Client.MyPredictor.Views.DataSection.Components.EditScale;
using Lorleno.Client.MyPredictor.Views.DataSection.Components.EditScale.DataObjects;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage
{
    public class DataScalingPageModel : BaseBusinessObject
    {
        private readonly IMapping _unitCostVariation;
        private readonly IMapping _lifeCycleVariation;

        private readonly IData _data;
        private readonly IList<IServiceBindingGridRecord> _records;
        private readonly IList<IServiceBindingGridRecord> _treatmentFilterRecords;

        /// <summary>
        /// Cap passed to IData.GetNotScalingedList on how many unscaled rows are requested.
        /// </summary>
        private const int MAX_UNSCALE_RECORD = 500;

        public DataScalingPageModel(IData data)
        {
            _data = data;
            // Clearing runs before any settings or mappings are read, so every record and scale
            // built below sees IData after the clear.
            _data.ClearLorlenoData();
            _records = new List<IServiceBindingGridRecord>();
            _treatmentFilterRecords = new List<IServiceBindingGridRecord>();

            // One grid record per service setting, in the order ServiceSettings yields them; the
            // setting is passed as its own identity as well as the owner of its mapping.
            foreach (var serviceSetting in _data.ServiceSettings)
            {
                _records.Add(new ServiceBindingGridRecord(serviceSetting, serviceSetting.Mapping, _data, "ISBLANK"));
            }

            // Type settings pass their Identity explicitly, unlike service settings; both kinds
            // get the same "ISBLANK" argument.
            foreach (var treatmentFilterTypeData in _data.TypeSettings)
            {
                _treatmentFilterRecords.Add(new ServiceBindingGridRecord(treatmentFilterTypeData.Identity, treatmentFilterTypeData.Mapping, _data, "ISBLANK"));
            }
            // Mappings are looked up by name and kept in fields so the IsEnable properties can
            // check their column names later.
            _unitCostVariation = _data.GetMapping("Unit Cost Variation");
            _lifeCycleVariation = _data.GetMapping("Life Cycle Variation");

            // Order matters: the IsEnable checks read the mapping fields assigned just above. A
            // mapping whose DataMappingColumnName is null or empty gets a parameterless
            // EditScaleDS instead of one tied to the mapping.
            UnitCostVariation = IsEnableUnitCostVariation ? new EditScaleDS(_unitCostVariation, _data) : new EditScaleDS();
            LifeCycleVariation = IsEnableLifeCycleVariation ? new EditScaleDS(_lifeCycleVariation, _data) : new EditScaleDS();
        }

        /// <summary>
        /// Returns the internal list itself, not a copy, so the records the page works with are the
        /// ones built in the constructor.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IServiceBindingGridRecord> ServiceScalings
        {
            get
            {
                return _records;
            }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IServiceBindingGridRecord> TreatmentFilterScalings
        {
            get
            {
                return _treatmentFilterRecords;
            }
        }

        /// <summary>
        /// Pass-through with no local state; setting it writes to the shared IData object directly.
        /// </summary>
        public ScalingMethod ServiceScalingMethod
        {
            get
            {
                return _data.ServiceScalingMethod;
            }
            set
            {
                _data.ServiceScalingMethod = value;
            }
        }

        public IEditScaleDS UnitCostVariation { get; private set; }
        public IEditScaleDS LifeCycleVariation { get; private set; }

        /// <summary>
        /// True only when the mapping names a data column; a column name of null or "" gives false.
        /// </summary>
        public bool IsEnableUnitCostVariation
        {
            get
            {
                return !string.IsNullOrEmpty(_unitCostVariation.DataMappingColumnName);
            }
        }

        public bool IsEnableLifeCycleVariation
        {
            get
            {
                return !string.IsNullOrEmpty(_lifeCycleVariation.DataMappingColumnName);
            }
        }

        /// <summary>
        /// A null result from IData becomes an empty list, so callers never get null. Fields are
        /// renamed on the way: UniqueAssetId becomes AssetName, FieldName becomes ServiceName,
        /// FieldValue becomes Value and FieldGroup becomes Group.
        /// </summary>
        public IEnumerable<NotScaledRecord> GetNotScaledList()
        {
            IList<NotScaledAsset> notScalings = _data.GetNotScalingedList(MAX_UNSCALE_RECORD);
            if (notScalings != null)
            {
                return notScalings.Select(item => new NotScaledRecord(item.UniqueAssetId, item.FieldName, item.FieldValue, item.FieldGroup)).ToList();
            }
            return new List<NotScaledRecord>();
        }
    }

    /// <summary>
    /// Read-only display row for the not-scaled list; values are set once by the constructor.
    /// </summary>
    public class NotScaledRecord
    {
        public string AssetName { get; private set; }
        public string ServiceName { get; private set; }
        public string Value { get; private set; }
        public string Group { get; private set; }

        public NotScaledRecord(string assetName, string serviceName, string value, string group)
        {
            AssetName = assetName;
            ServiceName = serviceName;
            Value = value;
            Group = group;
        }
    }
}
