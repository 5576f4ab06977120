/*
 * Holds one year's desired-service data for the optimisation form: the year, its current and
 * maximum budget, and a list of per-service score entries. Each nested ServicePara pairs a year
 * with a service identity and reads its name and description from that identity. It also carries
 * average and threshold scores, which range validators limit to 0 through 6, each under its own
 * ruleset. Callers fill the list through AddServicePara after construction and empty it with
 * ClearServicePara.
 */
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.DataObjects
{
    /// <summary>
    /// Desired service data for above year should be saved
    /// </summary>
    public class DesiredService : BaseBusinessObject, IDesiredService
    {
        /// <summary>
        /// Both constructors create this list, so it is never null. Serviceparas hands out this
        /// same list, so later adds and clears show through it.
        /// </summary>
        private List<IServicePara> _serviceparas;
        /// <summary>
        /// Constructor
        /// </summary>
        public DesiredService()
        {
            _serviceparas = new List<IServicePara>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="year"></param>
        /// <param name="currentbudget"></param>
        /// <param name="preyearpreset"></param>
        public DesiredService(int year, double currentbudget, IOptimisationPreYearPreset preyearpreset)
        {
            Year = year;
            CurrentBudget = currentbudget;
            // A missing preset gives a maximum budget of 0 instead of failing.
            MaximumBudget = preyearpreset == null ? 0 : preyearpreset.MaxBudget;
            _serviceparas = new List<IServicePara>();
        }

        /// <summary>
        /// Sevice para data
        /// </summary>
        public class ServicePara : IServicePara
        {
            private IServiceIdentity _identity;
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="year"></param>
            /// <param name="identity"></param>
            public ServicePara(int year, IServiceIdentity identity)
            {
                _identity = identity;
                Year = year;
                // Scores start at 0, the lowest value the range validators accept.
                AvgScore = 0;
                ThresholdScore = 0;
            }

            /// <summary>
            /// These values are the score property names and also serve as their ruleset names.
            /// </summary>
            public struct Properties
            {
                public const string AVG_SCORE = "AvgScore";
                public const string THRESHOLD_SCORE = "ThresholdScore";

            }
            #region IServicePara Members

            public int Year
            {
                get;
                set;
            }

            /// <summary>
            /// Both bounds are inclusive, so a score of 6.0 passes, while 6.5 or -1 fails.
            /// </summary>
            [RangeValidator(0d, RangeBoundaryType.Inclusive, 6d, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = Properties.AVG_SCORE)]
            public double AvgScore
            {
                get;
                set;
            }

            [RangeValidator(0d, RangeBoundaryType.Inclusive, 6d, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = Properties.THRESHOLD_SCORE)]
            public double ThresholdScore
            {
                get;
                set;
            }

            public IServiceIdentity Root
            {
                get { return _identity; }
            }

            public string Name
            {
                get
                {
                    // The name is read from the identity on each call, so a null identity given to
                    // the constructor only fails when Name or Description is read.
                    return _identity.ShortDescription;
                }
                set
                {
                    Name = value;
                }
            }

            public string Description
            {
                get
                {
                    return _identity.LongDescription;
                }
            }
            #endregion
        }

        #region IDesiredService Members

        public int Year
        {
            get;
            set;
        }

        public double CurrentBudget
        {
            get;
            set;
        }

        public double MaximumBudget
        {
            get;
            set;
        }

        public IEnumerable<IServicePara> Serviceparas
        {
            get { return _serviceparas; }
        }

        public void ClearServicePara()
        {
            _serviceparas.Clear();
        }

        public void AddServicePara(IServicePara servicepara)
        {
            // Each call appends, with no check for duplicates or null.
            _serviceparas.Add(servicepara);
        }
        #endregion
    }
}
