using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.DataObjects
{
    /// <summary>
    /// Yearly budget data
    /// This is used to setup yearly budget data in Form
    /// </summary>
    public class YearlyBudgetData : BaseBusinessObject, IYearlyBudgetData
    {
        #region IYearlyBudgetData Members

        /// <summary>
        /// One entry per planning year. MaximumBudget caps spending for that Year and has no
        /// validator, so any double, including a negative one, is accepted.
        /// </summary>
        public int Year
        {
            get;
            set;
        }

        public double MaximumBudget
        {
            get;
            set;
        }

        #endregion
    }
}
