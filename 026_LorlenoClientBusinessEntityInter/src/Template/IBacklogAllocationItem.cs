/*
 * Declares a persistable, validatable backlog allocation entry that carries an integer score and a
 * fractional allocation value.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Template
{
    public interface IBacklogAllocationItem : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
    {
        int Score { get; set; }
        double Allocation { get; set; }
        /// <summary>
        /// Only a getter is declared, so callers cannot reassign the owning allocation.
        /// </summary>
        IBacklogAllocation Parent { get; }
    }
}
