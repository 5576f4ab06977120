/*
 * Persists one yearly variation value of a benefit for a treatment strategy, as an XPO object
 * created within a UnitOfWork. Each record ties a Year and a Variation number to its owning
 * TreatmentStrategy through the Parent association, and exposes that owner again through the
 * ITreatmentStrategy interface.
 */
using System;

using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;


using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Drawing.Printing;


namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    public class BenefitTreatmentYearVariation : LorlenoPersistentObject, IBenefitTreatmentYearVariation
    {
        private TreatmentStrategy _parent;
        private Int32 _year;
        private double _variation;

        public BenefitTreatmentYearVariation(UnitOfWork unitOfWork) : base(unitOfWork) { }

        /// <summary>
        /// XPO pairs the two ends of a one-to-many relation by this association name, so renaming
        /// it on one side alone breaks the link.
        /// </summary>
        [Association("BenefitTreatmentYearVariations")]
        public TreatmentStrategy Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                // Assigning through SetPropertyValue instead of the field lets the persistence
                // layer see the change and save it.
                SetPropertyValue<TreatmentStrategy>("Parent", ref _parent, value);
            }
        }

        /// <summary>
        /// Read-only view of Parent typed as the interface; it returns null while no parent is set.
        /// </summary>
        public ITreatmentStrategy Treatment { get { return this.Parent; } }
      
        public Int32 Year
        {
            get
            {
                return _year;
            }
            set
            {
                base.SetPropertyValue<Int32>("Year", ref _year, value);
            }
        }

        public double Variation
        {
            get
            {
                return _variation;
            }
            set
            {
                base.SetPropertyValue<double>("Variation", ref _variation, value);
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the inherited IsDeleted flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted { get { return base.IsDeleted; } }


    }
}
