/*
 * Persists an environment impact of a treatment: one percentage value tied to a parent treatment
 * model, with the identity passed on to the base settings. The public constructor demands a
 * parent, stores it as the concrete TreatmentModel and starts Percentage at 0, while the
 * session-only constructor lets XPO rebuild saved objects without those checks.
 */
using DevExpress.Xpo;
using System;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using IIdentity = Lorleno.Client.BusinessEntity.Interfaces.Identities.IIdentity;

namespace Lorleno.Client.BusinessEntity.Predictor.Model
{
    /// <summary>
    /// Represent the environment impact of a treatment.
    /// </summary>
    public class EnviorenmentImpacts : BaseImpacts, IEnviorenmentImpacts
    {
        private const string StrPercentage = "Percentage";

       #region [Persisted]
        [Persistent("Parent")]
        [Association]
        private TreatmentModel parent;

        /// <summary>
        /// Gets or sets the percentage for this Environment Impacts.
        /// </summary>
        public double Percentage
        {
            // There is no backing field: XPO keeps the value under the key StrPercentage, which
            // must match the property name.
            get { return GetPropertyValue<double>(StrPercentage); }
            set { SetPropertyValue(StrPercentage, value); }
        }

        public IIdentity Identity
        {
            get { return base.Identity; }
        }

        [PersistentAlias("parent")]
        public ITreatmentModel Parent
        {
            get { return parent; }
        }
        #endregion

       /// <summary>
        /// Initialization of the Environment Impacts object.
        /// </summary>
        /// <param name="session">Current session.</param>
        /// <param name="parent">Parent treatment.</param>
        public EnviorenmentImpacts(UnitOfWork session, IParameterIdentity parameterIdentity,ITreatmentModel parent)
            : base(session,(IIdentity) parameterIdentity)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            // The cast fails for any ITreatmentModel that is not a TreatmentModel; setting through
            // SetPropertyValue on the field name lets XPO track the change.
            SetPropertyValue("parent", ref this.parent, (TreatmentModel)parent);
            Percentage = 0;
        }

        protected EnviorenmentImpacts(UnitOfWork session)
            : base(session)
        {
        }
    }
}
