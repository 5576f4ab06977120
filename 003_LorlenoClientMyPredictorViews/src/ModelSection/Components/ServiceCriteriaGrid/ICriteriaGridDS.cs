using System.Collections.Generic;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid
{
    /// <summary>
    /// Defines minmum data structure for CriteriaGrid.
    /// </summary>
    public interface ICriteriaGridDS
    {
        /// <summary>
        /// The Data
        /// </summary>
        IEnumerable<ICriteriaGridRecord> Records { get; }
    }
}
