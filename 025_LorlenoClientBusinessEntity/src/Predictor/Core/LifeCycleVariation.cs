/*
 * Persists a life-cycle variation that belongs to a Template and owns a set of scalings, stored in
 * its parent class's table. The public constructor requires a template and links it through the
 * XPO association, while the protected one lets XPO load existing rows. Scalings are exposed
 * read-only and validated as a collection, and the unique name is trimmed before it is stored.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Predictor.Data.Scalings;
using Lorleno.Client.BusinessEntity.Base;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class LifeCycleVariation
        : LorlenoPersistentObject, IVariation
    {
        [Persistent("Parent")]
        [Association]
        private Template parent;

        private string uniqueName;

        public LifeCycleVariation(UnitOfWork unit, ITemplate template)
            : base(unit)
        {
            // A null template throws ArgumentNullException; a non-null ITemplate that is not a
            // Template fails the cast with InvalidCastException.
            if (template == null)
                throw new System.ArgumentNullException("template");
            SetPropertyValue<Template>("parent", ref parent, (Template)template);
        }
        protected LifeCycleVariation(UnitOfWork unit)
            : base(unit) { }

        [PersistentAlias("parent")]
        public ITemplate Parent
        {
            get { return parent; }
        }

        [Association(typeof(LifeCycleVariationScaling)), Aggregated]
        XPCollection<IScaling> lifeCycleVariationScalings { get { return GetCollection<IScaling>("lifeCycleVariationScalings"); } }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IScaling> LifeCycleVariationScalings { get { return lifeCycleVariationScalings; } }

        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "UniqueName")]
        [Size(SizeAttribute.Unlimited)]
        [Persistent("UniqueName")]
        public string UniqueName
        {
            get { return uniqueName; }
            set
            {
                // Trimming means a value of only spaces is stored as an empty string, which the
                // StringLengthValidator minimum of 1 rejects under the UniqueName ruleset.
                string affectedValue = (value == null ? null : value.Trim());
                SetPropertyValue<string>("UniqueName", ref uniqueName, affectedValue);
            }
        }

        bool Interfaces.ILorlenoPersistentObject.IsDeleted
        {
            get
            {
                return this.IsDeleted;
            }
        }
    }
}
