/*
 * Wraps one MCDM criterion entity for display and exposes its short description, long description
 * and hierarchy as Name, Description and Hierarchy. It listens to the entity's PropertyChanged
 * event and re-raises each change under the view-model's own property name, so bound views refresh
 * when the entity is edited elsewhere.
 */
using System;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class CriteriaViewModel : BaseBusinessObject
    {
        /// <summary>
        /// These are the names raised by FirePropertyChanged. They must match the getter names
        /// below for bindings to pick the changes up.
        /// </summary>
        public new struct Properties
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string Hierarchy = "Hierarchy";
        }

        #region Fields
        private readonly IMcdmCriteriaIdentity _criteria;
        #endregion

        public IMcdmCriteriaIdentity Identity { get { return _criteria; } }
        public Guid Oid { get { return _criteria.Oid; } }
        public string Name { get { return _criteria.ShortDescription; } }
        public string Description { get { return _criteria.LongDescription; } }
        public int Hierarchy { get { return _criteria.Hierarchy; } }

        public CriteriaViewModel(IMcdmCriteriaIdentity criteria)
        {
            _criteria = criteria;
            _criteria.PropertyChanged += criteria_PropertyChanged;
        }
        /// <summary>
        /// The finalizer drops the subscription made in the constructor.
        /// </summary>
        ~CriteriaViewModel()
        {
            _criteria.PropertyChanged -= criteria_PropertyChanged;
        }

        #region Criteria Events
        private void criteria_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This maps entity property names to view-model names, for example ShortDescription
            // becomes Name. Any other entity change, such as one to Oid, raises nothing.
            switch (e.PropertyName)
            {
                case "ShortDescription":
                    FirePropertyChanged(Properties.Name);
                    break;
                case "LongDescription":
                    FirePropertyChanged(Properties.Description);
                    break;
                case "Hierarchy":
                    FirePropertyChanged(Properties.Hierarchy);
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
