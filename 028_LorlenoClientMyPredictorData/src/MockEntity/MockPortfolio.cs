/*
 * MockPortfolio implements IPortfolio with inert members. Its collections are empty, its event
 * accessors drop handlers, its mutators do nothing, and its lookups and factory methods return
 * null. Only the three string properties hold values that a caller can set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;

namespace Lorleno.Client.MyPredictor.Data.MockEntity
{
    public class MockPortfolio : MockBase, IPortfolio
    {
        #region Constructors
        /// <summary>
        /// Setting the collections in the constructor lets callers enumerate Templates and
        /// CustomFields without null checks.
        /// </summary>
        public MockPortfolio()
        {
            Templates = new List<ITemplate>(0);
			CustomFields = new List<ICustomField>(0);
        }
        #endregion

        #region Properties
        #region PortfolioOwner

        public string PortfolioOwner
        {
            get; set;
        }

        #endregion
        #region RawCustomField

        public string RawCustomField
        {
            get;
            set;
        }

        #endregion
        #region Templates

        public IEnumerable<ITemplate> Templates
        {
            get; private set;
        }

        #endregion
        #endregion

        /// <summary>
        /// Subscribing has no effect, so PropertyChanged is never raised.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { }
            remove { }
        }

        public void RemoveTemplate(ITemplate template)
        {
        }

        /// <summary>
        /// Returns null, and nothing is added to Templates.
        /// </summary>
        public ITemplate AddTemplate(string assetCategoryId, string assetCategoryLabel)
        {
            return null;
        }

        public IEnumerable<ICustomField> CustomFields
        {
            get; private set;
        }

        /// <summary>
        /// UpdateCustomField, RemoveCustomField and GetCustomField all return null and leave
        /// CustomFields empty.
        /// </summary>
        public IEnumerable<ICustomField> UpdateCustomField(ICustomField customField)
        {
            return null;
        }

        public IEnumerable<ICustomField> RemoveCustomField(ICustomField customField)
        {
            return null;
        }

        public ICustomField GetCustomField(string fieldKey)
        {
            return null;
        }
    }
}
