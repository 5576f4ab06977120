/*
 * Wraps a MappingItem so its activity code, treatment and cost can be read and edited in place.
 * Every setter writes straight through to the wrapped item, and this class keeps no copy of its
 * own.
 */
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.TechOne.PageMapping
{
    public class MappingRecord : BaseBusinessObject
    {
        private MappingItem _item;

        public MappingRecord(MappingItem item)
        {
            _item = item;
        }
        
        /// <summary>
        /// Under the Cost ruleset, ActivityCode must have at least one character; the upper bound
        /// is ignored, so any longer value passes.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "Cost")]
        public string ActivityCode
        {
            get { return _item.ActivityCode; }
            set { _item.ActivityCode = value; }
        }
        
        public string Treatment
        {
            get { return _item.Treatment; }
            set { _item.Treatment = value; }
        }
        
        public double Cost
        {
            get { return _item.Cost; }
            set { _item.Cost = value; }
        }

        public struct Properties
        {
            public const string COST = "Cost";
        }
    }
}
