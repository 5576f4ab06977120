/*
 * Declares a portfolio with an owner that holds templates, each added for an asset category id and
 * label. It also holds custom fields, looked up by key and changed one at a time.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IPortfolio : ILorlenoPersistentObject, ISupportValidation, IBaseObject
    {
        string PortfolioOwner { get; set; }
        string RawCustomField { get; set; }
        IEnumerable<ITemplate> Templates { get; }
        void RemoveTemplate(ITemplate template);
        ITemplate AddTemplate(string assetCategoryId, string assetCategoryLabel);

        IEnumerable<ICustomField> CustomFields { get; }
        /// <summary>
        /// Update and Remove return an IEnumerable&lt;ICustomField&gt; rather than void, and both
        /// take the field object, not its key.
        /// </summary>
        IEnumerable<ICustomField> UpdateCustomField(ICustomField customField);
        IEnumerable<ICustomField> RemoveCustomField(ICustomField customField);
        ICustomField GetCustomField(string fieldKey);
    }
}
