using System;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Identities {
    /// <summary>
    /// Defines methods that objects which represent implementation of identity interface should implement.
    /// Each service category and treatment category should implement identity interface.
    /// </summary>
    public interface IIdentity
        : IHierarchyObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged, IBaseObject {
        /// <summary>
        /// Gets the template which this identity object belongs to.
        /// </summary>
        /// <value>The template containing this identity.</value>
        Lorleno.Client.BusinessEntity.Interfaces.Core.ITemplate Template { get; }

        /// <summary>
        /// Occurs when the short description of the <see cref="IIdentity"/> object has changed.
        /// </summary>
        event EventHandler<SimplePropertyChangedEventArgs<string>> ShortDescriptionChanged;
    }
}
