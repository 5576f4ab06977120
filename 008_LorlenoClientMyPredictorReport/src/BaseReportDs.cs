/*
 * Base class for serializable report data sets. At construction it captures the simulation's
 * title, a combined data/model/strategy title and the result's creation date; the private setters
 * keep these values fixed afterwards.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.MyPredictor.Report
{
    [Serializable]
    public abstract class BaseReportDs
    {
        public string SimulationName
        {
            get;
            private set;
        }
        public string OtherName
        {
            get;
            private set;
        }
        public DateTime CreateDate
        {
            get;
            private set;
        }

        protected BaseReportDs(ISimulation sim, IAnalysisResult result)
        {
            this.SimulationName = sim.ShortDescription;
            // Joins three short descriptions with " / ", for example "Roads / Decay / Base"; Data,
            // Model and Strategy are all dereferenced, so none of them may be null.
            this.OtherName = sim.Data.ShortDescription + " / " + sim.Model.ShortDescription + " / " + sim.Strategy.ShortDescription;
            this.CreateDate = result.CreateDate;
        }
    }
}
