using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    /// <summary>
    ///     The life cycle presenter for the "LC" view.
    /// </summary>
    public class LifeCyclePagePresenter : BaseSectionPresenter<ILifeCyclePage>
    {
        /// <summary>
        /// Valid only when the years strictly rise with the score: after the scores are sorted
        /// ascending, each mapped year must exceed the one before. For example {1:5, 2:9, 3:12}
        /// passes, and {1:5, 2:5} fails on the tie.
        /// </summary>
        public bool IsLifeCycleValid(Dictionary<int, int> lifeCycles)
        {
            // An empty table counts as invalid.
            if (lifeCycles.Count == 0) { return false; }

            var scores = lifeCycles.Keys.ToList();
            scores.Sort();

            var year1 = lifeCycles[scores[0]];

            for (var i = 1; i < scores.Count; i++)
            {
                var year2 = lifeCycles[scores[i]];
                if (year1 >= year2) { return false; }

                year1 = year2;
            }

            return true;

        }

        /// <summary>
        /// Gets the data store.
        /// </summary>
        /// <value>
        ///     The data store.
        /// </value>
        public LifeCyclePageModel DataStore
        {
            get { return (LifeCyclePageModel)SectionData; }
        }

        /// <summary>
        /// Adjusts the life cycle if age overlapping presents
        /// </summary>
        /// <param name="lifeCycles"></param>
        /// <param name="ul"></param>
        public void AdjustLifeCycle(Dictionary<int, int> lifeCycles, double ul)
        {
            AgeOverlappingAdjustmentHelper.AdjustLifeCycles(lifeCycles, ul);
        }
    }
}
