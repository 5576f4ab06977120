/*
 * Request body for CreateFeatureLayer: the feature layer definitions to add, held in layers.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class AddFeatureLayerContract
	{
		public List<FeatureLayerDefinitionContract> layers { get; set; }
	}
}
