/*
 * Publishing contract: Execute takes a progress tracker and a simulation and returns a list of
 * publish error records for the caller to report.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    public interface IPublishManager
    {
        /// <summary>
        /// Attempt to publish the data
        /// </summary>
        List<PublishErrorRecord> Execute(IProgressTracker tracker, ISimulation simulation);
    }
}
