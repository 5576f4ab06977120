/*
 * Provides a data-bound grid with a list of MCDM project records whose columns are built in code
 * rather than taken from the record type. Through ITypedList it returns a fixed set of property
 * descriptors: project name, asset id, asset name, treatment, year and cost, then one column per
 * criterion, then benefit-cost rate. The list follows the model's project add and remove events.
 * Each ProjectPropertyDescriptor reads or writes its column by matching its Name, either a fixed
 * id or a criterion's Oid string. Editing a criterion score clamps it to 1 to 5 and recomputes the
 * project's weighted score.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.CException;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class ProjectTypedList : BindingList<IMcdmProjectRecord>, ITypedList
    {
        #region Propeties
        /// <summary>
        /// These ids are the descriptor names that GetValue, SetValue, PropertyType and IsReadOnly
        /// switch on. Any name not listed here is treated as a criterion Oid.
        /// </summary>
        public struct PropertyId
        {
            public const string ProjectName = "{65423DE7-EEE2-4946-B2FD-5E9D4E16E65E}";
            public const string Year = "{C4CCC83C-CB90-41C6-8159-05A97036A500}";
            public const string UniqueAssetId = "{0D0940B2-9203-4E65-B907-E1D99123E4D3}";
            public const string AssetName = "{F9215EA4-3CB9-4AE7-9997-8F82E63E94BC}";
            public const string Treatment = "{3F3D3456-0CB3-4937-AD61-2A7CF0921547}";
            public const string TreatmentCost = "{49D99E64-5B91-4A2D-B9B8-930EE7AB12FD}";
            public const string BenefitCostRate = "{5A1980EA-B840-4ED2-AD0F-FB64E4AC18D6}";
        }
        /// <summary>
        /// These display names are the column headers. The ids above stay the internal keys.
        /// </summary>
        public struct PropertyDisplayName
        {
            public const string ProjectName = "Project ID";
            public const string Year = "Year";
            public const string UniqueAssetId = "Unique Asset Id";
            public const string AssetName = "Asset Name";
            public const string Treatment = "Treatment";
            public const string TreatmentCost = "Treatment Cost";
            public const string BenefitCostRate = "Benefit Cost Rate";
        }
        #endregion

        #region Fields
        private List<PropertyDescriptor> _properties = null;
        private readonly IMcdmModel _model;
        #endregion


        #region Constants
        /// <summary>
        /// MIN_SCORE and MAX_SCORE bound criterion scores written through SetValue. Out-of-range
        /// input is clamped, not rejected.
        /// </summary>
        private const int MIN_SCORE = 1;
        private const int MAX_SCORE = 5;
        #endregion


        #region Constructor and Deconstructor
        /// <summary>
        /// Passing the list to the base constructor wraps it, so adds and removes made here also
        /// act on the caller's list.
        /// </summary>
        public ProjectTypedList(IMcdmModel model, IList<IMcdmProjectRecord> list) : base(list)
        {
            _model = model;
            _properties = new List<PropertyDescriptor>();
            _model.OnProjectAdded += modelOnProjectAdded;
            _model.OnProjectRemoved += modelOnProjectRemoved;
            _properties.Add(new ProjectPropertyDescriptor(PropertyId.ProjectName, PropertyDisplayName.ProjectName));

            _properties.Add(new ProjectPropertyDescriptor(PropertyId.UniqueAssetId, PropertyDisplayName.UniqueAssetId));
            _properties.Add(new ProjectPropertyDescriptor(PropertyId.AssetName, PropertyDisplayName.AssetName));
            _properties.Add(new ProjectPropertyDescriptor(PropertyId.Treatment, PropertyDisplayName.Treatment));
            _properties.Add(new ProjectPropertyDescriptor(PropertyId.Year, PropertyDisplayName.Year));
            _properties.Add(new ProjectPropertyDescriptor(PropertyId.TreatmentCost, PropertyDisplayName.TreatmentCost));

            // Criterion columns come from the criteria present at construction. The column set is
            // built once, so criteria added afterwards do not get a column in this list.
            foreach (var criteria in _model.Criterias)
            {
                _properties.Add(new ProjectPropertyDescriptor(criteria.Oid.ToString(), criteria.ShortDescription));
            }

            // The benefit-cost column is added last, so it follows every criterion column.
            _properties.Add(new ProjectPropertyDescriptor(PropertyId.BenefitCostRate, PropertyDisplayName.BenefitCostRate));

        }
        ~ProjectTypedList()
        {
            if (_model != null)
            {
                _model.OnProjectAdded -= modelOnProjectAdded;
                _model.OnProjectRemoved -= modelOnProjectRemoved;
            } 
        }
        #endregion

        private void modelOnProjectRemoved(IMcdmProjectRecord record)
        {
            // Remove uses the base list's equality, so the record must be the same object, or an
            // equal one, that is held in the list.
            Remove(record);
        }
        private void modelOnProjectAdded(IMcdmProjectRecord record)
        {
            Add(record);
        }


        #region Inherited Members from ITypedList
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            // Only the top-level list is described. Requests for a related child list raise
            // CException.
            if (listAccessors == null || listAccessors.Length == 0)
            {
                // The true argument makes the returned collection read-only, so callers cannot add
                // or remove columns through it.
                return new PropertyDescriptorCollection(_properties.ToArray(), true);
            }

            // Do not implement the listAccessors
            throw new CException("Relations not implemented in package-list.");
        }


        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return String.Format("List of {0}", typeof(IMcdmProjectRecord).Name);
        }
        #endregion


        #region Inherited Class
        public class ProjectPropertyDescriptor : PropertyDescriptor
        {
            private string _displayName;

            public ProjectPropertyDescriptor(string id, string displayName)
                : base(id, null)
            {
                _displayName = displayName;
            }

            public override object GetValue(object component)
            {
                // Each fixed id returns the matching record field. A null Treatment shows as an
                // empty string.
                var project = component as IMcdmProjectRecord;
                if (project == null)
                {
                    throw new ArgumentException("Project property type not match.");
                }
                switch (Name)
                {
                    case PropertyId.ProjectName:
                        return project.ProjectName;
                    case PropertyId.AssetName:
                        return project.AssetName;
                    case PropertyId.UniqueAssetId:
                        return project.UniqueAssetId;
                    case PropertyId.Treatment:
                        return project.Treatment == null ? string.Empty : project.Treatment.ShortDescription;
                    case PropertyId.Year:
                        return project.Year;
                    case PropertyId.TreatmentCost:
                        return project.TreatmentCost;
                    case PropertyId.BenefitCostRate:
                        return project.WeightedScore;
                    default:
                        // The default branch treats Name as a criterion Oid and returns the score
                        // of the first matching criterion record. If nothing matches, control
                        // falls through to the throw below, for example with a criterion that the
                        // record has no score entry for.
                        var found = project.CriteriaRecords.Where(o => o.Criteria.Oid.ToString() == Name);
                        if (found.Count() > 0)
                        {
                            return found.First().Score;
                        }
                        break;
                }
                throw new ArgumentException("Project property type does not found.");
            }

            public override void SetValue(object component, object value)
            {
                IMcdmProjectRecord project = component as IMcdmProjectRecord;
                if (project == null)
                {
                    throw new ArgumentException("Project property type not match.");
                }
                // Only the project name and criterion scores are writable, which matches
                // IsReadOnly returning false for exactly the non-fixed names and ProjectName.
                if (Name == PropertyId.ProjectName)
                {
                    project.ProjectName = (string)value;
                    return;
                }

                var found = project.CriteriaRecords.Where(o => o.Criteria.Oid.ToString() == Name);
                if (found.Count() > 0)
                {
                    // The cast requires the value to be a boxed int. Scores are then clamped, for
                    // example 7 becomes 5, 0 becomes 1 and 3 stays 3.
                    int score = validateScore((int)value);
                    found.First().Score = score;
                    // Recomputing after the write keeps the Benefit Cost Rate column, which reads
                    // WeightedScore, consistent with the new score.
                    project.UpdateWeightedScore();
                    return;
                }

                // Any other column is rejected here, including fixed read-only ids such as Year.
                throw new ArgumentException("Project property type is read only.");
            }

            private int validateScore(int rawScore)
            {
                int score = rawScore;
                if (score > MAX_SCORE)
                {
                    score = MAX_SCORE;
                }
                else if (score < MIN_SCORE)
                {
                    score = MIN_SCORE;
                }

                return score;
            }

            /// <summary>
            /// Reset is unsupported, and ResetValue below does nothing to match.
            /// </summary>
            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override void ResetValue(object component)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }

            public override string DisplayName
            {
                get
                {
                    return _displayName;
                }
            }

            public override Type PropertyType
            {
                get
                {
                    // Criterion columns fall to the default branch and are typed int, which
                    // matches the int scores they return and accept.
                    switch (Name)
                    {
                        case PropertyId.ProjectName:
                            return typeof(string);
                        case PropertyId.AssetName:
                            return typeof(string);
                        case PropertyId.UniqueAssetId:
                            return typeof (string);
                        case PropertyId.Treatment:
                            return typeof(string);
                        case PropertyId.Year:
                            return typeof(int);
                        case PropertyId.TreatmentCost:
                            return typeof(double);
                        case PropertyId.BenefitCostRate:
                            return typeof(int);
                        default:
                            return typeof(int);
                    }

                }
            }

            public override Type ComponentType
            {
                get { return typeof(IMcdmProjectRecord); }
            }

            public override bool IsReadOnly
            {
                get
                {
                    switch (Name)
                    {
                        case PropertyId.AssetName:
                        case PropertyId.UniqueAssetId:
                        case PropertyId.Treatment:
                        case PropertyId.Year:
                        case PropertyId.TreatmentCost:
                        case PropertyId.BenefitCostRate:
                            return true;
                        default:
                            return false;
                    }
                }
            }
        }
        #endregion
    }
}
