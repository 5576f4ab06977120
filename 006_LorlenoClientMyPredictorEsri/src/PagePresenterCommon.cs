/*
 * Shared presenter logic for the Esri pages. For each template and Esri publish configuration pair
 * in the given sequence, the configuration is removed from its template.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Esri
{
    public class PagePresenterCommon<T> : BaseSectionPresenter<T> where T : IBaseSection
    {
        public void RemovedConfigurationLinked(IEnumerable<Tuple<ITemplate, IEsriPublishConfig>> toBeRemoved)
        {
            // A null sequence is a no-op, and so is an empty one.
            if (toBeRemoved == null)
            {
                return;
            }
            foreach (var item in toBeRemoved)
            {
                ITemplate template = item.Item1;
                IEsriPublishConfig config = item.Item2;
                // The template removes its own configuration, so the change lands on whichever
                // template each pair names.
                template.RemoveEsriPublishConfiguration(config);
            }
        }
    }
}
