/*
 * Upload contract that takes a simulation, its analysis years and a list of OCI components, and
 * returns publish error records, the same result type that IPublishManager uses.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    public interface IUploadManager
    {
        /// <summary>
        /// Upload the data to server
        /// </summary>
        List<PublishErrorRecord> Upload(ISimulation simulation, IEnumerable<IAnalysisYear> analysisYears, IEnumerable<IOciComponent> siList);
    }
}
