/*
 * Defines a persistent degradation profile: an ordered list of conditions (states) ending in an
 * end-of-service condition, plus owned service models and post-treatment effects. Creating a
 * profile with createNew adds seven conditions with hierarchy 0 to 6, the last one marking end of
 * service. The hierarchy-sorted conditions collection drives EofCondition, the public Conditions
 * list without that last entry, and the native-rating trend, minimum and maximum. Each nested
 * Condition validates its remaining-life, service-potential and native-rating values against its
 * neighbours, so the sequence keeps one direction. Name uniqueness is checked by reloading every
 * profile visible to the unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Predictor.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Base;

namespace Lorleno.Client.BusinessEntity.Predictor.Template
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    public class DegradationProfile
        : LorlenoPersistentObject , IDegradationProfile
    {
        /// <summary>
        /// Assigned by LoadProfiles each time the short-description check runs; it is null until
        /// then.
        /// </summary>
        XPCollection<DegradationProfile> allProfileListForCheckingDuplicate;
        private string shortDescription;
        private string longDescription;

        public DegradationProfile(UnitOfWork session, bool createNew)
            : this(session)
        {
            if (createNew)
                createConditions();                
        }
        public DegradationProfile(UnitOfWork session) : base(session) { }


        /// <summary>
        /// Builds a new collection of every DegradationProfile the unit of work can see and reloads
        /// it, so the duplicate check compares against current data; it returns without loading if
        /// the unit of work is disposed.
        /// </summary>
        private void LoadProfiles()
        {
            if (IsDisposed())
                return;

            allProfileListForCheckingDuplicate = new XPCollection<DegradationProfile>(UnitOfWork);
            allProfileListForCheckingDuplicate.Reload();
        }

        /// <summary>
        /// Detects disposal by reading UnitOfWork and catching ObjectDisposedException; the value
        /// read is discarded and only whether the access throws matters.
        /// </summary>
        private bool IsDisposed()
        {
            try
            {
                UnitOfWork obj = UnitOfWork;
                return false;
            }
            catch (ObjectDisposedException)
            {
                return true;
            }
        }

        /// <summary>
        /// Adds conditions with hierarchy 0 through 5, then one with hierarchy 6 for end of
        /// service, seven in total; EofCondition and Conditions depend on that last one sorting to
        /// the end.
        /// </summary>
        private void createConditions()
        {
            for (int i = 0; i <= 5; i++)
                conditions.Add(new Condition(UnitOfWork, i, this));

            conditions.Add(new Condition(UnitOfWork, 6, this)); //end of service
        }
        [LorlenoObjectValidator(Ruleset = "EofCondition")]
        public ICondition EofCondition { get { return conditions.Last(); } }


        [Association(typeof(Condition)), Aggregated]
        XPCollection<ICondition> conditions
        {
            get
            {
                var collection = GetCollection<ICondition>("conditions");
                // Sorting is cleared and re-added on every access, so First, Last and ElementAt by
                // index all see conditions in ascending Hierarchy order.
                collection.Sorting.Clear();
                collection.Sorting.Add(new SortProperty("Hierarchy", DevExpress.Xpo.DB.SortingDirection.Ascending));
                return collection;
            }
        }

        [LorlenoObjectCollectionValidator(Ruleset = "Conditions")]
        public IEnumerable<ICondition> Conditions { get { var list = new List<ICondition>(conditions); list.RemoveAt(list.Count - 1); return list; } }  //except the end of service one

        [NonPersistent]
        public IEnumerable<Double> DeteriorationMeasures { get { return conditions.Select(s => s.NativeRating).ToArray(); } }

        [NonPersistent]
        public DeteriorationTrend DmTrend { get { return conditions.First().NativeRating < this.EofCondition.NativeRating ? DeteriorationTrend.Increasing : DeteriorationTrend.Decreasing; } }

        [NonPersistent]
        public Double MinNs { get { return DmTrend == DeteriorationTrend.Increasing ? conditions.First().NativeRating : EofCondition.NativeRating; } }

        [NonPersistent]
        public Double MaxNs { get { return DmTrend == DeteriorationTrend.Increasing ? EofCondition.NativeRating : conditions.First().NativeRating; } }

        [Size(SizeAttribute.Unlimited)]
        public string ShortDescription
        {
            get { return shortDescription; }
            set
            {
                SetPropertyValue<string>("ShortDescription", ref shortDescription, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string LongDescription
        {
            get { return longDescription; }
            set
            {
                // Only the long description is trimmed; ShortDescription is stored as given, and
                // the uniqueness check compares it exactly.
                string affectedValue = (value == null ? null : value.Trim());
                SetPropertyValue<string>("LongDescription", ref longDescription, affectedValue);
            }
        }

        /// <summary>
        /// Aggregated, so XPO treats the service models as owned by the profile and deletes them
        /// with it.
        /// </summary>
        [Association(typeof(ServiceModel)), Aggregated]
        protected XPCollection<ServiceModel> serviceModels { get { return GetCollection<ServiceModel>("serviceModels"); } }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ServiceModel> ServiceModels
        {
            get { return serviceModels; }
        }

        /// <summary>
        /// For each service model, every treatment setting of that model's parent recomputes its
        /// trigger range for the model's service identity against this profile.
        /// </summary>
        public void UpdateTreatmentTriggers()
        {
            foreach (var serviceModel in ServiceModels)
            {
                IServiceIdentity id = serviceModel.Identity;
                // get the treatment settings referencing the service being edited via the treatment models
                foreach (var treatmentSetting in serviceModel.Parent.TreatmentSettings)
                {
                    treatmentSetting.UpdateTriggerRange(id, this);
                }
            }
        }

        [Association(typeof(PostTreatmentServiceEffects)), Aggregated]
        XPCollection<IPostTreatmentServiceEffects> postServiceEffects { get { return GetCollection<IPostTreatmentServiceEffects>("postServiceEffects"); } }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IPostTreatmentServiceEffects> PostServiceEffects { get { return postServiceEffects; } }

        bool Interfaces.ILorlenoPersistentObject.IsDeleted
        {
            get
            {
                return this.IsDeleted;
            }
        }

        [SelfValidation(Ruleset = "ShortDescription")]
        private void CheckShortDescription(ValidationResults results)
        {
            LoadProfiles();
            // A duplicate is any other profile (different Oid) with exactly the same
            // ShortDescription; the comparison is case-sensitive and untrimmed, and two null
            // descriptions count as equal.
            if (allProfileListForCheckingDuplicate.Any(o => o.ShortDescription == this.ShortDescription && o.Oid != this.Oid))
            {
                results.AddResult(new ValidationResult("Degradation Profile Name must be unique.", this, "ShortDescription", string.Empty, null));
            }
        }



        /// <summary>
        /// One state of the profile, ordered by the Hierarchy value passed to the base
        /// HierarchyObject. Percentages are stored as fractions from 0 to 1, while the messages
        /// show 0 to 100. Each self-validation checks the absolute range first and then the rule
        /// against neighbouring states.
        /// </summary>
        [MapInheritance(MapInheritanceType.ParentTable)]
        [Persistent("ProfileCondition")]
        [HasSelfValidation]
        public class Condition
            : HierarchyObject , ICondition
        {
            [Persistent("Parent")]
            [Association]
            private DegradationProfile parent;

            private const int NATIVERATING_MIN_DEFAULT = 0;
            private const double MIN_PERCENTAGE = 0;
            private double RULpercentage;
            /// <summary>
            /// Message fragments that name which neighbour a value must be compared with.
            /// </summary>
            private const string NEXT_ERRTOOLTIP = "next service state";
            private const string PREVIOUS_ERRTOOLTIP = "previous service state";
            private double servicePotentialPercentage;
            private int nativeRating;

            [PersistentAlias("parent")]
            public IDegradationProfile Parent
            {
                get { return parent; }
            }

            public double RULPercentage
            {
                get { return RULpercentage; }
                set { SetPropertyValue<double>("RULPercentage", ref RULpercentage, value); }
            }
            [SelfValidation(Ruleset = "RULPercentage")]
            protected void CheckRULpercentageRange(ValidationResults results)
            {
                // Both results can be added: a value such as 1.5 gets the range message and can
                // also fail the neighbour check.
                if (RULPercentage > 1 || RULPercentage < 0)
                {
                    results.AddResult(new ValidationResult(string.Format("Value must be between  {0} and {1}.", 0, 100), this, "RULPercentage", null, null));
                }

                string message;
                if (!checkRULpercentageRange(out message))
                {
                    results.AddResult(new ValidationResult(message, this, "RULPercentage", null, null));
                }
            }

            /// <summary>
            /// State 0 must be exactly 1.0 (100%), end of service exactly 0, and every other state
            /// strictly between its previous and next neighbours, so values must strictly decrease
            /// as hierarchy rises. Neighbours are read by index from Parent.Conditions, which
            /// matches Hierarchy only when hierarchies have no gaps.
            /// </summary>
            private bool checkRULpercentageRange(out string message)
            {
                if (Hierarchy == 0)
                {
                    // The comparison is exact, so 0.9999 fails.
                    if (
                        Math.Abs(
                            Parent.Conditions.ElementAt(Hierarchy).RULPercentage - 1.0
                            ) > 0
                        )
                    {
                        message = string.Format("The RL(%) for State 0 must be 100.");
                        return false;
                    }
                    message = string.Empty;
                    return true;
                }

                if (Hierarchy == Parent.EofCondition.Hierarchy)
                {
                    if (
                        Math.Abs(Parent.EofCondition.RULPercentage)
                            > 0
                        )
                    {
                        message = string.Format("The RL(%) for end of life must be 0.");
                        return false;
                    }
                    message = string.Empty;
                    return true;
                }

                double largerValue;
                double smallerValue;
                bool hitEOS = false;
                // The last non-end-of-service state has no next entry in Conditions, so its lower
                // bound comes from EofCondition; with seven conditions, hierarchy 5 is compared
                // with hierarchy 4 and the end-of-service state.
                if (this.Hierarchy == Parent.Conditions.Count() - 1)
                {
                    largerValue = Parent.Conditions.ElementAt(Hierarchy - 1).RULPercentage;
                    smallerValue = Parent.EofCondition.RULPercentage;
                    hitEOS = true;
                }
                else
                {
                    largerValue = Parent.Conditions.ElementAt(Hierarchy - 1).RULPercentage;
                    smallerValue = Parent.Conditions.ElementAt(Hierarchy + 1).RULPercentage;
                }

                // Example: previous 0.8, next 0.4. A value of 0.6 passes, 0.4 fails with "must be
                // larger than next service state", and 0.8 fails with "must be Smaller than
                // previous service state".
                if (
                        this.RULPercentage <= smallerValue
                    ||
                        this.RULPercentage >= largerValue
                    )
                {
                    string errTool;
                    string over;
                    if (
                        this.RULPercentage <= smallerValue
                        )
                    {
                        over = "larger";
                        errTool = NEXT_ERRTOOLTIP;
                        if (hitEOS)
                            errTool = "end of life";
                    }
                    else
                    {
                        over = "Smaller";
                        errTool = PREVIOUS_ERRTOOLTIP;
                    }
                    message = string.Format("RL(%) must be {0} than {1}.", over, errTool);
                    return false;
                }
                message = string.Empty;
                return true;
            }

            public double ServicePotentialPercentage
            {
                get { return servicePotentialPercentage; }
                set { SetPropertyValue<double>("ServicePotentialPercentage", ref servicePotentialPercentage, value); }
            }
            [SelfValidation(Ruleset = "ServicePotentialPercentage")]
            protected void CheckServicePotentialPercentageRange(ValidationResults results)
            {
                if (ServicePotentialPercentage > 1 || ServicePotentialPercentage < 0)
                {
                    results.AddResult(new ValidationResult(string.Format("Value must be between  {0} and {1}.", 0, 100), this, "ServicePotentialPercentage", null, null));
                }

                string message;
                if (!checkServicePotentialPercentageRange(out message))
                {
                    results.AddResult(new ValidationResult(message, this, "ServicePotentialPercentage", null, null));
                }
            }

            /// <summary>
            /// Same rules as the remaining-life check, applied to ServicePotentialPercentage: 1.0
            /// at state 0, 0 at end of service, and strictly decreasing in between.
            /// </summary>
            private bool checkServicePotentialPercentageRange(out string message)
            {
                if (Hierarchy == 0)
                {
                    if (
                        Math.Abs(
                            Parent.Conditions.ElementAt(Hierarchy).ServicePotentialPercentage - 1.0
                            ) > 0
                        )
                    {
                        message = string.Format("The service potential(%) for State 0 must be 100.");
                        return false;
                    }
                    message = string.Empty;
                    return true;
                }

                if (Hierarchy == Parent.EofCondition.Hierarchy)
                {
                    if (
                        Math.Abs(Parent.EofCondition.ServicePotentialPercentage)
                            > 0
                        )
                    {
                        message = string.Format("The service potential(%) for end of life must be 0.");
                        return false;
                    }
                    message = string.Empty;
                    return true;
                }

                double largerValue;
                double smallerValue;
                bool hitEOS = false;
                if (this.Hierarchy == Parent.Conditions.Count() - 1)
                {
                    largerValue = Parent.Conditions.ElementAt(Hierarchy - 1).ServicePotentialPercentage;
                    smallerValue = Parent.EofCondition.ServicePotentialPercentage;
                    hitEOS = true;
                }
                else
                {
                    largerValue = Parent.Conditions.ElementAt(Hierarchy - 1).ServicePotentialPercentage;
                    smallerValue = Parent.Conditions.ElementAt(Hierarchy + 1).ServicePotentialPercentage;
                }

                if (
                        this.ServicePotentialPercentage <= smallerValue
                    ||
                        this.ServicePotentialPercentage >= largerValue
                    )
                {
                    string errTool;
                    string over;
                    if (
                        this.ServicePotentialPercentage <= smallerValue
                        )
                    {
                        over = "larger";
                        errTool = NEXT_ERRTOOLTIP;
                        if (hitEOS)
                            errTool = "end of life";
                    }
                    else
                    {
                        over = "Smaller";
                        errTool = PREVIOUS_ERRTOOLTIP;
                    }
                    message = string.Format("Service Potential(%) must be {0} than {1}.", over, errTool);
                    return false;
                }
                message = string.Empty;
                return true;
            }
            public double NativeRating
            {
                get { return nativeRating; }
                // The value is truncated to int before it is stored, so 3.7 is kept as 3.
                set { SetPropertyValue<int>("NativeRating", ref nativeRating, (int)value); }
            }
            [SelfValidation(Ruleset = "NativeRating")]
            protected void CheckNativeRatingPercentageRange(ValidationResults results)
            {
                // Failures here return early, so the neighbour check only runs for values from 0
                // to 10000.
                if (NativeRating % 1 != 0 || NativeRating < 0)
                {
                    results.AddResult(new ValidationResult("Value must be a positive whole number.", this, "NativeRating", null, null));
                    return;
                }

                if (NativeRating > 10000)
                {
                    results.AddResult(new ValidationResult("Value must be less than " + 10000, this, "NativeRating", null, null));
                    return;
                }
                string message;
                if (!checkNativeRatingPercentageRange(out message))
                {
                    results.AddResult(new ValidationResult(message, this, "NativeRating", null, null));
                }
            }

            /// <summary>
            /// Unlike the percentage checks, state 0 and end of service are not constrained here.
            /// For a middle state the direction comes from its neighbours: previous greater than
            /// next gives Decreasing, otherwise Increasing. Either way the value must lie strictly
            /// between them, so equal neighbours leave no passing value.
            /// </summary>
            private bool checkNativeRatingPercentageRange(out string message)
            {
                if (Hierarchy == 0)
                {
                    message = string.Empty;
                    return true;
                }

                if (Hierarchy == Parent.EofCondition.Hierarchy)
                {
                    message = string.Empty;
                    return true;
                }

                double largerValue;
                double smallerValue;
                DeteriorationTrend? gradient = null;
                bool hitEOS = false;
                // Here largerValue and smallerValue simply mean the previous and next ratings;
                // which one is actually larger depends on the trend.
                if (this.Hierarchy == Parent.Conditions.Count() - 1)
                {
                    largerValue = Parent.Conditions.ElementAt(Hierarchy - 1).NativeRating;
                    smallerValue = Parent.EofCondition.NativeRating;
                    gradient = largerValue > smallerValue ? DeteriorationTrend.Decreasing : DeteriorationTrend.Increasing;
                    hitEOS = true;
                }
                else
                {
                    largerValue = Parent.Conditions.ElementAt(Hierarchy - 1).NativeRating;
                    smallerValue = Parent.Conditions.ElementAt(Hierarchy + 1).NativeRating;
                    gradient = largerValue > smallerValue ? DeteriorationTrend.Decreasing : DeteriorationTrend.Increasing;
                }

                if (gradient.HasValue)
                    switch (gradient.Value)
                    {
                        case DeteriorationTrend.Increasing:
                            // Increasing example: previous 2, next 5. A value of 3 passes, 5 fails
                            // with "must be smaller than next service state", and 2 fails with
                            // "must be larger than previous service state".
                            if (
                                this.NativeRating >= smallerValue
                                ||
                                this.NativeRating <= largerValue
                                )
                            {
                                string errTool;
                                string over;
                                if (this.NativeRating >= smallerValue)
                                {
                                    over = "smaller";
                                    errTool = NEXT_ERRTOOLTIP;
                                    if (hitEOS)
                                        errTool = "end of life";
                                }
                                else
                                {
                                    over = "larger";
                                    errTool = PREVIOUS_ERRTOOLTIP;
                                }
                                message = string.Format("{2} must be {0} than {1}.", over, errTool, "Native Scale");
                                return false;
                            }
                            break;
                        case DeteriorationTrend.Decreasing:
                            // Decreasing example: previous 8, next 4. A value of 6 passes, 4 fails
                            // asking for larger than the next state, and 8 fails asking for
                            // smaller than the previous one.
                            if (
                                this.NativeRating <= smallerValue
                                ||
                                this.NativeRating >= largerValue
                                )
                            {
                                string errTool;
                                string over;
                                if (this.NativeRating <= smallerValue)
                                {
                                    over = "larger";
                                    errTool = NEXT_ERRTOOLTIP;
                                    if (hitEOS)
                                        errTool = "end of life";
                                }
                                else
                                {
                                    over = "Smaller";
                                    errTool = PREVIOUS_ERRTOOLTIP;
                                }
                                message = string.Format("{2} must be {0} than {1}.", over, errTool, "Native Scale");
                                return false;
                            }
                            break;
                    }
                message = string.Empty;
                return true;
            }

            /// <summary>
            /// condScore is passed to the base constructor as the hierarchy; a null parent throws
            /// ArgumentNullException before the association is set.
            /// </summary>
            public Condition(UnitOfWork session, int condScore, DegradationProfile parent)
                : base(session, condScore)
            {
                if (parent == null)
                    throw new ArgumentNullException("parent");
                SetPropertyValue("parent", ref this.parent, parent);
            }
            /// <summary>
            /// XPO uses this constructor when it loads stored conditions.
            /// </summary>
            protected Condition(UnitOfWork session)
                : base(session)
            { }

            bool Interfaces.ILorlenoPersistentObject.IsDeleted
            {
                get
                {
                    return this.IsDeleted;
                }
            }
        }
    }
}
