/*
 * Holds one year's budget in a strategy, with a settable amount and funding strategies per funding
 * source.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    public interface IBudget
        : IHierarchyObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        IStrategy Parent { get; }

        int Year { get; }

        double BudgetValue { get; set; }

        /// <summary>
        /// The funding strategies of this budget, one per funding source.
        /// </summary>
        IEnumerable<IFundingStrategy> FundingSettingList { get; }

        /// <summary>
        /// Both add and remove take the funding source rather than the strategy, in line with one
        /// funding strategy per source.
        /// </summary>
        IFundingStrategy AddFundingStrategy(IFundingSource fundingSource);

        void RemoveFundingStrategy(IFundingSource fundingSource);
    }
}
