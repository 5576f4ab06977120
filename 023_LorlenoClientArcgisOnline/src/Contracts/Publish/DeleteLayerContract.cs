/*
 * DeleteLayer's request body: layer ids as strings, in a list created empty so callers can add to
 * it directly.
 */
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class DeleteLayerContract
	{
		public DeleteLayerContract()
		{
			this.layers = new List<LayerIdContract>();
		}

		public List<LayerIdContract> layers { get; set; }
	}

	public class LayerIdContract
	{
		public string id { get; set; }
	}
}
