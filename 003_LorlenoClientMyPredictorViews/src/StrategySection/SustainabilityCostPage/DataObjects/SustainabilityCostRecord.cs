/*
 * Adapts one parameter strategy into a row for the cost page. Group, name and unit are read from
 * its Identity, while unit price, inflation and annual growth read and write the wrapped object
 * directly, so no copy has to be saved back. Validation is delegated: the self-validation method
 * runs the wrapped object's "UnitPrice" ruleset and merges any failures into the record's results.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage.DataObjects
{
    [HasSelfValidation]
    public class SustainabilityCostRecord : BaseBusinessObject, ISustainabilityCostRecord
    {
        private readonly IParameterStrategy _data;

        public SustainabilityCostRecord(IParameterStrategy data)
        {
            _data = data;
        }

        public IdentityToolTipInfo ToolTipInfo
        {
            // A new tooltip object is created on every read, built from the current Identity.
            get { return new IdentityToolTipInfo(_data.Identity); }
        }

        public string Group
        {
            get { return _data.Identity.Group; }
        }

        public string Description
        {
            // A Group of "Energy" and a ShortDescription of "Gas" give "Energy-Gas".
            get { return _data.Identity.Group + "-" + _data.Identity.ShortDescription; }
        }

        public string Name
        {
            get { return _data.Identity.ShortDescription; }
        }

        public string Unit
        {
            get { return _data.Identity.Unit; }
        }

        public double UnitPrice
        {
            get { return _data.UnitPrice; }
            set { _data.UnitPrice = value; }
        }

        public double Inflation
        {
            get { return _data.Inflation; }
            set { _data.Inflation = value; }
        }

        public double AnnualGrowth
        {
            get { return _data.AnnualGrowth; }
            set { _data.AnnualGrowth = value; }
        }

        /// <summary>
        /// Runs only under the "UnitPrice" ruleset, and it checks the unit price rather than the
        /// name.
        /// </summary>
        [SelfValidation(Ruleset = "UnitPrice")]
        protected void CheckName(ValidationResults results)
        {
            ValidationResults validationResults = _data.Validate("UnitPrice");
            // Only failing results are copied, so a valid price adds nothing.
            if (!validationResults.IsValid)
            {
                results.AddAllResults(validationResults);
            }
        }
    }
}
