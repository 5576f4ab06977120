/*
 * Abstract root of every settings object, each tied to one identity. The full constructor rejects
 * a null identity and stores it as the concrete Identity class through SetPropertyValue, while the
 * session-only constructor serves loading from the database. Identity can only be read, as
 * IIdentity, and the subclasses hide it with narrower-typed versions that cast this same value.
 */
using System;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;

namespace Lorleno.Client.BusinessEntity.Predictor.Base.Settings
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract class Settings : LorlenoPersistentObject, ISettings
    {
        #region fields

        /// <summary>
        /// Reference side of the association with the identity, kept in the "Identity" column.
        /// </summary>
        [Persistent("Identity"), Association]
        private Predictor.Base.Identities.Identity identity;

        #endregion

        #region constructor

        protected Settings(DevExpress.Xpo.UnitOfWork session, IIdentity identity)
            : base(session)
        {
            // Checking before the cast makes a null argument fail with ArgumentNullException
            // instead of being stored.
            if (identity == null) throw new ArgumentNullException("identity");
            // The cast requires the concrete Identity class, so another IIdentity implementation
            // throws InvalidCastException.
            SetPropertyValue("identity", ref this.identity, (Predictor.Base.Identities.Identity)identity);
        }

        /// <summary>
        /// No identity is set here; the field is filled from the stored row when an existing object
        /// is loaded.
        /// </summary>
        protected Settings(DevExpress.Xpo.UnitOfWork session)
            : base(session)
        {
        }

        #endregion

        #region Properties

        [PersistentAlias("identity")]
        public IIdentity Identity
        {
            get { return identity; }
        }

        #endregion

        #region ILorlenoPersistentObject Members

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }

        #endregion
    }
}
