using DevExpress.Xpo;
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;

namespace Lorleno.Client.BusinessEntity.Predictor.Model
{
    /// <summary>
    /// Represent the post treatment filter effect of the treatment.
    /// This is used for generating database snapshot of the treatment.
    /// </summary>
    public class PostTreatmentFilterEffects : LorlenoPersistentObject, IPostTreatmentFilterEffects
    {
        /// <summary>
        /// Property name shared by the getter and setter so the stored key cannot drift between
        /// them.
        /// </summary>
        private const string StrPostScore = "PostScore";

        #region [Persisted]
        [Persistent("TypeRecord")]
        [Association]
        private TypeIdentity typerecord;

        [Persistent("Parent")]
        [Association]
        private TreatmentModel parent;
        #endregion

        /// <summary>
        /// Gets or sets the score per a filter.
        /// </summary>
        public int PostScore
        {
            get { return GetPropertyValue<int>(StrPostScore); }
            set { SetPropertyValue(StrPostScore, value); }
        }

        [PersistentAlias("typerecord")]
        public ITypeIdentity TypeRecord
        {
            get { return typerecord; }
        }

        [PersistentAlias("parent")]
        public ITreatmentModel Parent
        {
            get { return parent; }
        }


        /// <summary>
        /// Initialization of PostTreatmentFilterEffects object.
        /// </summary>
        /// <param name="session">Current session.</param>
        /// <param name="parent">Parent treatment.</param>
        /// <param name="identity">Type indentity.</param>
        public PostTreatmentFilterEffects(UnitOfWork session, ITreatmentModel parent, ITypeIdentity identity)
            : base(session)
        {
            // Only the parent is checked; a null identity is stored as is.
            if (parent == null)
                throw new ArgumentNullException("parent");

            SetPropertyValue("parent", ref this.parent, (TreatmentModel)parent);
            // The cast requires the concrete TypeIdentity type, or null.
            SetPropertyValue("typerecord", ref typerecord, (TypeIdentity)identity);
            // New effects start with a score of -2 until they are set; code reading PostScore sees
            // that value for effects that were never assigned.
            PostScore = -2;
        }

        /// <summary>
        /// Used by the persistence layer when loading existing rows.
        /// </summary>
        protected PostTreatmentFilterEffects(UnitOfWork session)
            : base(session)
        {
        }
    }
}
