/*
 * Exposes the general preference values as plain properties that read and write straight through
 * to the shared Configurations.Instance, so the model holds no state of its own and every set
 * changes the shared settings at once.
 */
using System.ComponentModel.DataAnnotations;
using Lorleno.Client.MyPredictor.Common.Settings;

namespace Lorleno.Client.MyPredictor.Views.Preference
{
    public class PageGeneralModel
    {
        /// <summary>
        /// The banding enum appears as its underlying int, and the setter casts back without a
        /// range check, so an int outside OciBandingType's members is stored as is.
        /// </summary>
        public int OciBanding
        {
            get { return (int)Configurations.Instance.OciBandingType; }
            set { Configurations.Instance.OciBandingType = (OciBandingType)value; }
        }

        public int SimulationYear
        {
            get { return Configurations.Instance.DefaultSimulationYear ; }
            set { Configurations.Instance.DefaultSimulationYear = value; }
        }
		
		public bool PredictionCheckSimulation
        {
            get { return Configurations.Instance.IsPredictionCheckSimulation; }
            set { Configurations.Instance.IsPredictionCheckSimulation = value; }
        }
		
		
		public bool EnalbeReportCache
        {
            get { return Configurations.Instance.IsEnableReportCache; }
            set { Configurations.Instance.IsEnableReportCache = value; }
        }
    }
}
