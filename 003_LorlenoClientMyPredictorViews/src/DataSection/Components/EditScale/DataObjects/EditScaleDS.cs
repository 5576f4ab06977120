/*
 * Wraps a mapping's scalings as editable records for the edit-scale screen. EditScaleDS takes an
 * IMapping and an IData, stores the range text built by ScaleValueRangeHelper, and wraps each of
 * the mapping's scalings in a ScalingRecord. Each ScalingRecord reads and writes the wrapped
 * IScaling directly, so edits land on the mapping's own scaling objects. Its self-validation
 * forwards the scaling's own RawDataValues check.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.Components.EditScale.DataObjects
{
    using Lorleno.Common.Toolkit.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Collections.Generic;
    using Lorleno.Client.BusinessEntity.Interfaces.Data;
    using Lorleno.Client.MyPredictor.Component;
    using Lorleno.Client.BusinessEntity.Interfaces.Core;

    public class EditScaleDS : BaseBusinessObject, IEditScaleDS
    {
        private IList<IScalingRecord> _scalings;
        /// <summary>
        /// Records keep the order of mapping.Scalings, and an empty Scalings gives an empty list.
        /// </summary>
        public EditScaleDS(IMapping mapping, IData data)
        {
            this.ScaleValueRange = ScaleValueRangeHelper.GetScaleString(mapping, data);

            this._scalings = new List<IScalingRecord>();
            foreach (IScaling scaling in mapping.Scalings)
            {
                ScalingRecord s = new ScalingRecord(scaling);
                this._scalings.Add(s);
            }
        }

        /// <summary>
        /// Leaves ScaleValueRange null and Scalings empty.
        /// </summary>
        public EditScaleDS()
        {
            this._scalings = new List<IScalingRecord>();
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IScalingRecord> Scalings
        {
            get
            {
                return this._scalings;
            }
        }

        public string ScaleValueRange { get; private set; }
    }

    [HasSelfValidation]
    public class ScalingRecord : BaseBusinessObject, IScalingRecord
    {
        public struct Properties
        {
            public const string SCALING_VALUE = "ScalingValue";
        }

        private IScaling _scaling;
        public ScalingRecord(IScaling scaling)
        {
            this._scaling = scaling;
        }

        /// <summary>
        /// There is no backing field here: both the getter and the setter go straight to
        /// RawDataValues on the wrapped scaling.
        /// </summary>
        public string ScalingValue
        {
            get
            {
                return this._scaling.RawDataValues;
            }
            set
            {
                this._scaling.RawDataValues = value;
            }
        }

        public string Name
        {
            get
            {
                return this._scaling.ScaledValue;
            }
        }

        /// <summary>
        /// Runs under the ScalingValue ruleset. The scaling's results are copied into the caller's
        /// results only when its RawDataValues check fails, so a valid value adds nothing.
        /// </summary>
        [SelfValidation(Ruleset = Properties.SCALING_VALUE)]
        protected void CheckScalingValue(ValidationResults results)
        {
            ValidationResults rs = this._scaling.Validate("RawDataValues");
            if (!rs.IsValid)
            {
                results.AddAllResults(rs);
            }
        }
    }
}
