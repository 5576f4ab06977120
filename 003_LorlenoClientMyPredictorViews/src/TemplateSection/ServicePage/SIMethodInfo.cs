/*
 * Holds the tooltip text shown for each service index calculation method.
 */
using System.Collections.Generic;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage
{
    public class SIMethodInfo
    {  
        /// <summary>
        /// Keyed by ServiceIndexMethod, with one entry each for five methods. Looking up a method
        /// that has no entry through the indexer throws KeyNotFoundException, so adding an enum
        /// member needs a matching entry here. The texts treat a higher criterion value as worse
        /// and a lower one as better.
        /// </summary>
        public static readonly Dictionary<ServiceIndexMethod, string> MethodTooltip = new Dictionary<ServiceIndexMethod, string>
        {
            {ServiceIndexMethod.WeightedAverage, "The Weighted Average method multiplies the nominated service criteria by the assigned weightings which are then divided by the sum of the weightings." },
            {ServiceIndexMethod.WorstValue, "The Worst Value method selects and returns the highest value of each of the nominated service criteria." },
            {ServiceIndexMethod.AverageValue, "The Average Value method assigns a straight average of all nominated service criteria without the need to apply weightings." },
            {ServiceIndexMethod.BestValue, "The Best Value method selects and returns the lowest value of each nominated service criteria." },            
            {ServiceIndexMethod.WeightedWorst, "The Weighted Worst User Defined method selects the highest value of the nominated service criteria and then adds to this value the sum percentage of each of the remaining scores." }
           
        };

        
    }

}
