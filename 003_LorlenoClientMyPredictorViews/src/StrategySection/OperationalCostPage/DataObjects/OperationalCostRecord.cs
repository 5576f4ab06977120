using Lorleno.Common.Toolkit.Validation;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage.DataObjects
{
    /// <summary>
    /// Represents a class wrapping a instance of IStrategy.
    /// </summary>
    [HasSelfValidation]
    public class OperationalCostRecord : BaseBusinessObject, IOperationalCostRecord
    {
        /// <summary>
        /// Property names as constants.
        /// </summary>
        public struct Properties
        {
            /// <summary>
            /// Each constant must match both the property name and the Ruleset of its check method
            /// below. The same name is also the key passed to the strategy's Validate.
            /// </summary>
            public const string LABORCOST = "LaborCost";

            public const string SERVICECOST = "ServiceCost";

            public const string INSURANCECOST = "InsuranceCost";

            public const string RENTMORTGAGECOST = "RentMortgageCost";

            public const string PLANTEQUIPMENTCOST = "PlantEquipmentCost";

            public const string OTHERCOST = "OtherCost";
        }

        /// <summary>
        /// No cost values are stored here. Every getter and setter goes straight to this strategy,
        /// so the record never holds a stale copy.
        /// </summary>
        private IStrategy _data;

        /// <summary>
        /// Gets or sets the value to the LaborCost property of wrapped instance.
        /// </summary>
        public double LaborCost
        {
            get { return _data.LaborCost; }
            // Written through without any check. A bad value reaches the strategy and is only
            // reported when the LaborCost ruleset is validated.
            set { _data.LaborCost = value; }
        }

        /// <summary>
        /// Gets or sets the value to the ServiceCost property of wrapped instance.
        /// </summary>
        public double ServiceCost
        {
            get { return _data.ServiceCost; }
            set { _data.ServiceCost = value; }
        }

        /// <summary>
        /// Gets or sets the value to the InsuranceCost property of wrapped instance.
        /// </summary>
        public double InsuranceCost
        {
            get { return _data.InsuranceCost; }
            set { _data.InsuranceCost = value; }
        }

        /// <summary>
        /// Gets or sets the value to the RentMortgageCost property of wrapped instance.
        /// </summary>
        public double RentMortgageCost
        {
            get { return _data.RentMortgageCost; }
            set { _data.RentMortgageCost = value; }
        }

        /// <summary>
        /// Gets or sets the value to the PlantEquipmentCost property of wrapped instance.
        /// </summary>
        public double PlantEquipmentCost
        {
            get { return _data.PlantEquipmentCost; }
            set { _data.PlantEquipmentCost = value; }
        }

        /// <summary>
        /// Gets or sets the value to the OtherCost property of wrapped instance.
        /// </summary>
        public double OtherCost
        {
            get { return _data.OtherCost; }
            set { _data.OtherCost = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="data">The wrapped instance.</param>
        public OperationalCostRecord(IStrategy data)
        {
            // A null strategy is accepted here and fails only on the first property access or
            // check.
            _data = data;
        }

        /// <summary>
        /// Checks the validity of the LaborCost property when the validate method of instance is called.
        /// </summary>
        /// <param name="results">Specifies the validation context for collecting the validation results.</param>
        [SelfValidation(Ruleset="LaborCost")]
        protected void CheckLaborCost(ValidationResults results)
        {
            // This runs only when validation uses the "LaborCost" ruleset, so validating one field
            // reports no errors from the other five. The same name is passed to the strategy's own
            // Validate.
            var res = _data.Validate("LaborCost");

            // Only failures are copied; a valid result adds nothing to the caller's collection.
            if (!res.IsValid)
                results.AddAllResults(res);
        }

        /// <summary>
        /// Checks the validity of the ServiceCost property when the validate method of instance is called.
        /// </summary>
        /// <param name="results">Specifies the validation context for collecting the validation results.</param>
        [SelfValidation(Ruleset="ServiceCost")]
        protected void CheckServiceCost(ValidationResults results)
        {
            // Same pattern as the labor check, scoped to the ServiceCost ruleset.
            var res = _data.Validate("ServiceCost");

            if (!res.IsValid)
                results.AddAllResults(res);
        }

        /// <summary>
        /// Checks the validity of the InsuranceCost property when the validate method of instance is called.
        /// </summary>
        /// <param name="results">Specifies the validation context for collecting the validation results.</param>
        [SelfValidation(Ruleset="InsuranceCost")]
        protected void CheckInsuranceCost(ValidationResults results)
        {
            var res = _data.Validate("InsuranceCost");

            if (!res.IsValid)
                results.AddAllResults(res);
        }

        /// <summary>
        /// Checks the validity of the RentMortgageCost property when the validate method of instance is called.
        /// </summary>
        /// <param name="results">Specifies the validation context for collecting the validation results.</param>
        [SelfValidation(Ruleset="RentMortgageCost")]
        protected void CheckRentMortgageCost(ValidationResults results)
        {
            var res = _data.Validate("RentMortgageCost");

            if (!res.IsValid)
                results.AddAllResults(res);
        }

        /// <summary>
        /// Checks the validity of the PlantEquipmentCost property when the validate method of instance is called.
        /// </summary>
        /// <param name="results">Specifies the validation context for collecting the validation results.</param>
        [SelfValidation(Ruleset="PlantEquipmentCost")]
        protected void CheckPlantEquipmentCost(ValidationResults results)
        {
            var res = _data.Validate("PlantEquipmentCost");

            if (!res.IsValid)
                results.AddAllResults(res);
        }

        /// <summary>
        /// Checks the validity of the OtherCost property when the validate method of instance is called.
        /// </summary>
        /// <param name="results">Specifies the validation context for collecting the validation results.</param>
        [SelfValidation(Ruleset="OtherCost")]
        protected void CheckOtherCost(ValidationResults results)
        {
            // This literal must stay in step with Properties.OTHERCOST and the Ruleset above.
            var res = _data.Validate("OtherCost");

            if (!res.IsValid)
                results.AddAllResults(res);
        }
    }
}
