using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Linq;
using Lorleno.Client.BusinessEntity.Toolkit;

namespace Lorleno.Client.BusinessEntity.Predictor.Base.Identities
{
    /// <summary>
    /// A class representing a treatment identity in the predictor namespace.
    /// 
    /// Treatment identities are normally used to name the treatment technique 
    /// used in an optimisation model.
    /// 
    /// They are also possibly involved in a strategy, and also associated as a treatment filter to a 
    /// work type in a work history.  
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable), HasSelfValidation]
    public sealed class TreatmentIdentity : Identity, ITreatmentIdentity
    {
        public TreatmentIdentity(UnitOfWork session, Int32 hierarchy, ITemplate template)
            : base(session, hierarchy, template)
        {
          
            // Settings are created first, then the default grouping of 3 is applied.
            AfterCreate();
            Grouping = 3;
        }
        
        private TreatmentIdentity(UnitOfWork session) : base(session)
        {
        }

        
        public int Grouping
        {
            get { return GetPropertyValue<int>("Grouping"); }
            set { SetPropertyValue("Grouping", value); }
        }

        
        [SelfValidation(Ruleset = "ShortDescription")]
        private void CheckShortDescription(ValidationResults results)
        {
            
            // The name must be unique only among treatment identities of the same template. Case
            // is ignored, so "Overlay" and "overlay" clash, and the identity itself is excluded by
            // Oid.
            if (!string.IsNullOrEmpty(ShortDescription))
            {
                if (Template.TreatmentIdentities.Any
                    (o => (!string.IsNullOrEmpty(o.ShortDescription) && o.ShortDescription.ToLowerInvariant() == ShortDescription.ToLowerInvariant() && o.Oid != Oid)))
                {
                    results.AddResult(
                        new ValidationResult("Treatment Name must be unique.", this,
                                             "ShortDescription", string.Empty, null));
                }
            }
        }
        #region ILorlenoPersistentObject Members
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }
        #endregion
    }
}
